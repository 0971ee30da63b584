// Stand-in for the extension framework's model interface IModelAdditionalViewControlsItem.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Editors {
    public interface IModelAdditionalViewControlsItem : IModelNode, IModelViewItem {
    }
}
