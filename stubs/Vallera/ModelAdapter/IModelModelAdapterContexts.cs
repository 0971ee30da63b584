// Stand-in for the extension framework's model interface IModelModelAdapterContexts.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelModelAdapterContexts : IModelNode {
    }
}
