// Stand-in for the framework's domain-logic class RuleCollectionPropertyPropertiesLogic.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public class RuleCollectionPropertyPropertiesLogic {
        public static void BeforeSet_TargetCollectionPropertyName(IModelNode node, string value) {
        }
    }
}
