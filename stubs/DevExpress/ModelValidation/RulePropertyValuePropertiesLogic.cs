// Stand-in for the framework's domain-logic class RulePropertyValuePropertiesLogic.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public class RulePropertyValuePropertiesLogic {
        public static void BeforeSet_TargetPropertyName(IModelNode node, string value) {
        }
    }
}
