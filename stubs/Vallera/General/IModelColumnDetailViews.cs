// Stand-in for the extension framework's model interface IModelColumnDetailViews.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model {
    public interface IModelColumnDetailViews : IModelNode {
    }
}
