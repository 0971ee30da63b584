// Stand-in for the extension framework's model interface IModelRepositoryItemObjectEdit.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems {
    public interface IModelRepositoryItemObjectEdit : IModelNode {
    }
}
