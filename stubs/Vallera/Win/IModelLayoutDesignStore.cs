// Stand-in for the extension framework's model interface IModelLayoutDesignStore.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.Model {
    public interface IModelLayoutDesignStore : IModelNode {
    }
}
