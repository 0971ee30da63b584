// Stand-in for the extension framework's domain-logic class ModelExecutionContextsDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Logic.DomainLogic {
    public class ModelExecutionContextsDomainLogic {
        public static Vallera.Persistent.Base.Logic.Model.ExecutionContext Get_ExecutionContext(IModelNode node) {
            return ModelNode.GetOwnValue<Vallera.Persistent.Base.Logic.Model.ExecutionContext>(node, "ExecutionContext");
        }
    }
}
