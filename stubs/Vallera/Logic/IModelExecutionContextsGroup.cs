// Stand-in for the extension framework's model interface IModelExecutionContextsGroup.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelExecutionContextsGroup : IModelNode {
    }
}
