// Stand-in for the extension framework's model interface IModelOptionsAdvBandedView.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model {
    public interface IModelOptionsAdvBandedView : IModelNode {
    }
}
