// Stand-in for the extension framework's model interface IModelExecutionContexts.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelExecutionContexts : IModelNode {
    }
}
