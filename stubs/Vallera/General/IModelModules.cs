// Stand-in for the extension framework's model interface IModelModules.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model {
    public interface IModelModules : IModelNode {
    }
}
