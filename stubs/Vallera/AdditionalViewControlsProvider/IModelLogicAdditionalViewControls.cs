// Stand-in for the extension framework's model interface IModelLogicAdditionalViewControls.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Model {
    public interface IModelLogicAdditionalViewControls : IModelNode {
    }
}
