// Stand-in for the extension framework's model interface IModelExecutionContext.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelExecutionContext : IModelNode {
    }
}
