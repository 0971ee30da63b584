// Stand-in for the extension framework's model interface IModelApplicationModelAdapterContexts.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelApplicationModelAdapterContexts : IModelNode {
    }
}
