// Stand-in for the framework's domain-logic class ModelActionContainerViewItemLogic.
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Model {
    public class ModelActionContainerViewItemLogic {
        public static IModelActionContainer Get_ActionContainer(IModelNode node) {
            return ModelNode.GetOwnValue<IModelActionContainer>(node, "ActionContainer");
        }
    }
}
