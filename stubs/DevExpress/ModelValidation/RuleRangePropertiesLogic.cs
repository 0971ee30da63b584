// Stand-in for the framework's domain-logic class RuleRangePropertiesLogic.
using DevExpress.ExpressApp.Model;
using System;

namespace DevExpress.ExpressApp.Validation {
    public class RuleRangePropertiesLogic {
        public static void BeforeSet_MaximumValueExpression(IModelNode node, String value) {
        }
        public static void BeforeSet_MinimumValueExpression(IModelNode node, String value) {
        }
    }
}
