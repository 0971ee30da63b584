// Stand-in for the extension framework's model interface IModelApplicationModule.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model {
    public interface IModelApplicationModule : IModelNode {
    }
}
