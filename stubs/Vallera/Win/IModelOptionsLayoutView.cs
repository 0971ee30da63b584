// Stand-in for the extension framework's model interface IModelOptionsLayoutView.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model {
    public interface IModelOptionsLayoutView : IModelNode {
    }
}
