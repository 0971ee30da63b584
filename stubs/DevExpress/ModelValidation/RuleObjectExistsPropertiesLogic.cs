// Stand-in for the framework's domain-logic class RuleObjectExistsPropertiesLogic.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Validation {
    public class RuleObjectExistsPropertiesLogic {
        public static Type Get_LooksFor(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "LooksFor");
        }
    }
}
