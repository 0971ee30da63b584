// Stand-in for the framework's domain-logic class IModelActionLinkLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class IModelActionLinkLogic {
        public static DevExpress.ExpressApp.Model.IModelAction Get_Action(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelAction>(node, "Action");
        }
        public static void Set_Action(IModelNode node, DevExpress.ExpressApp.Model.IModelAction value) {
            ((ModelNode)node).SetValue("Action", value);
        }
    }
}
