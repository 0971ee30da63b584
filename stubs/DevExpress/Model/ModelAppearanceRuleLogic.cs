// Stand-in for the framework's domain-logic class ModelAppearanceRuleLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public class ModelAppearanceRuleLogic {
        public static string Get_AppearanceItemType(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "AppearanceItemType");
        }
        public static string Get_Context(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Context");
        }
        public static Type Get_DeclaringType(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "DeclaringType");
        }
        public static IEnumerable<string> Get_MethodNames(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<string>>(node, "MethodNames");
        }
    }
}
