// Stand-in for the extension framework's model interface IModelModelAdapters.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelModelAdapters : IModelNode {
    }
}
