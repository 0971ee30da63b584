// Stand-in for the extension framework's model interface IModelModelAdapter.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelModelAdapter : IModelNode {
    }
}
