// Stand-in for the extension framework's model interface IModelModule.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model {
    public interface IModelModule : IModelNode {
    }
}
