// Stand-in for the extension framework's model interface IModelApplicationListViews.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model {
    public interface IModelApplicationListViews : IModelNode {
    }
}
