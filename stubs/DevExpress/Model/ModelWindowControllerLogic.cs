// Stand-in for the framework's domain-logic class ModelWindowControllerLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelWindowControllerLogic {
        public static WindowType Get_TargetWindowType(IModelNode node) {
            return ModelNode.GetOwnValue<WindowType>(node, "TargetWindowType");
        }
    }
}
