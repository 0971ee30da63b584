// Stand-in for the extension framework's domain-logic class ContextLogicRuleDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Logic.DomainLogic {
    public class ContextLogicRuleDomainLogic {
        public static string Get_ExecutionContextGroup(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ExecutionContextGroup");
        }
    }
}
