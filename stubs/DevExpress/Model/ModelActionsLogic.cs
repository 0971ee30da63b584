// Stand-in for the framework's domain-logic class ModelActionsLogic.

namespace DevExpress.ExpressApp.Model {
    public class ModelActionsLogic {
        public static void AfterConstruction(IModelNode node) {
        }
    }
}
