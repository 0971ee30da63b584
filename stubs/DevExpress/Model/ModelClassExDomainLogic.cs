// Stand-in for the framework's domain-logic class ModelClassExDomainLogic.
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model {
    public class ModelClassExDomainLogic {
        public static ITypeInfo Get_TypeInfo(IModelNode node) {
            return ModelNode.GetOwnValue<ITypeInfo>(node, "TypeInfo");
        }
    }
}
