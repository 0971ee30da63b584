// Stand-in for the extension framework's domain-logic class RuleValueComparisonPropertiesLogic.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Logic {
    public class RuleValueComparisonPropertiesLogic {
        public static void BeforeSet_RightOperandExpression(IModelNode node, string value) {
        }
    }
}
