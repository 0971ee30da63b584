// Stand-in for the framework's domain-logic class ModelActionContainerViewItemLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelActionContainerViewItemLogic {
        public static DevExpress.ExpressApp.SystemModule.IModelActionContainer Get_ActionContainer(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.SystemModule.IModelActionContainer>(node, "ActionContainer");
        }
    }
}
