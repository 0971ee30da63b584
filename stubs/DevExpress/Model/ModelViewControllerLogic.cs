// Stand-in for the framework's domain-logic class ModelViewControllerLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelViewControllerLogic {
        public static string Get_TargetObjectType(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "TargetObjectType");
        }
        public static string Get_TargetViewId(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "TargetViewId");
        }
        public static DevExpress.ExpressApp.Model.Nesting Get_TargetViewNesting(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.Nesting>(node, "TargetViewNesting");
        }
        public static DevExpress.ExpressApp.Model.ViewType Get_TargetViewType(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.ViewType>(node, "TargetViewType");
        }
    }
}
