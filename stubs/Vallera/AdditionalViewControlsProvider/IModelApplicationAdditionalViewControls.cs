// Stand-in for the extension framework's model interface IModelApplicationAdditionalViewControls.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Model {
    public interface IModelApplicationAdditionalViewControls : IModelNode {
    }
}
