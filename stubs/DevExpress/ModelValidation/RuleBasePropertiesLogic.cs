// Stand-in for the framework's domain-logic class RuleBasePropertiesLogic.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Validation {
    public class RuleBasePropertiesLogic {
        public static void BeforeSet_TargetType(IModelNode node, Type value) {
        }
        public static string Get_Name(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Name");
        }
    }
}
