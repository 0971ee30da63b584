// Stand-in for the framework's domain-logic class ModelClassExDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelClassExDomainLogic {
        public static DevExpress.ExpressApp.DC.ITypeInfo Get_TypeInfo(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.DC.ITypeInfo>(node, "TypeInfo");
        }
    }
}
