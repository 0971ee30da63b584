// Stand-in for the extension framework's model interface IModelAdditionalViewControlsLogicRules.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Model {
    public interface IModelAdditionalViewControlsLogicRules : IModelNode {
    }
}
