// Stand-in for the extension framework's model interface IModelMemberViewItemRichEdit.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Win.PropertyEditors.RichEdit {
    public interface IModelMemberViewItemRichEdit : IModelNode, IModelMemberViewItem {
    }
}
