// Stand-in for the extension framework's model interface IModelOptionsColumnLayoutView.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.LayoutView.Model {
    public interface IModelOptionsColumnLayoutView : IModelNode {
    }
}
