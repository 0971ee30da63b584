// Stand-in for the framework's domain-logic class ModelBOModelClassMembersLogic.

namespace DevExpress.ExpressApp.Model {
    public class ModelBOModelClassMembersLogic {
        public static void AfterConstruction(IModelNode node) {
        }
    }
}
