// Stand-in for the extension framework's model interface IModelDesignLayoutView.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model {
    public interface IModelDesignLayoutView : IModelNode {
    }
}
