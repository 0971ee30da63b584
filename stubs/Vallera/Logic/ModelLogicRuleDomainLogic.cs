// Stand-in for the extension framework's domain-logic class ModelLogicRuleDomainLogic.
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.Logic.Model {
    public class ModelLogicRuleDomainLogic {
        public static IEnumerable<string> Get_ActionExecutionContexts(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<string>>(node, "ActionExecutionContexts");
        }
        public static IEnumerable<string> Get_ExecutionContexts(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<string>>(node, "ExecutionContexts");
        }
        public static IEnumerable<string> Get_FrameTemplateContexts(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<string>>(node, "FrameTemplateContexts");
        }
        public static IModelLogicWrapper Get_ModelLogicWrapper(IModelNode node) {
            return ModelNode.GetOwnValue<IModelLogicWrapper>(node, "ModelLogicWrapper");
        }
        public static IEnumerable<string> Get_ObjectChangedExecutionContexts(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<string>>(node, "ObjectChangedExecutionContexts");
        }
        public static IEnumerable<string> Get_ViewContexts(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<string>>(node, "ViewContexts");
        }
        public static IEnumerable<IModelView> Get_Views(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<IModelView>>(node, "Views");
        }
    }
}
