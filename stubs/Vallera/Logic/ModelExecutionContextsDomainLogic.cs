// Stand-in for the extension framework's domain-logic class ModelExecutionContextsDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.Logic.Model;

namespace Vallera.ExpressApp.Logic.DomainLogic {
    public class ModelExecutionContextsDomainLogic {
        public static ExecutionContext Get_ExecutionContext(IModelNode node) {
            return ModelNode.GetOwnValue<ExecutionContext>(node, "ExecutionContext");
        }
    }
}
