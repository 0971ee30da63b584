// Stand-in for the framework's domain-logic class IModelActionLinkLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class IModelActionLinkLogic {
        public static IModelAction Get_Action(IModelNode node) {
            return ModelNode.GetOwnValue<IModelAction>(node, "Action");
        }
        public static void Set_Action(IModelNode node, IModelAction value) {
            ((ModelNode)node).SetValue("Action", value);
        }
    }
}
