// Stand-in for the extension framework's model interface IModelGridViewModelAdapter.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model.Options {
    public interface IModelGridViewModelAdapter : IModelNode {
    }
}
