// Stand-in for the framework's domain-logic class ModelViewDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelViewDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelObjectView Get_AsObjectView(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelObjectView>(node, "AsObjectView");
        }
    }
}
