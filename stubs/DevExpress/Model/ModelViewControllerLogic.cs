// Stand-in for the framework's domain-logic class ModelViewControllerLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelViewControllerLogic {
        public static string Get_TargetObjectType(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "TargetObjectType");
        }
        public static string Get_TargetViewId(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "TargetViewId");
        }
        public static Nesting Get_TargetViewNesting(IModelNode node) {
            return ModelNode.GetOwnValue<Nesting>(node, "TargetViewNesting");
        }
        public static ViewType Get_TargetViewType(IModelNode node) {
            return ModelNode.GetOwnValue<ViewType>(node, "TargetViewType");
        }
    }
}
