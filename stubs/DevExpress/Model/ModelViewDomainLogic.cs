// Stand-in for the framework's domain-logic class ModelViewDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelViewDomainLogic {
        public static IModelObjectView Get_AsObjectView(IModelNode node) {
            return ModelNode.GetOwnValue<IModelObjectView>(node, "AsObjectView");
        }
    }
}
