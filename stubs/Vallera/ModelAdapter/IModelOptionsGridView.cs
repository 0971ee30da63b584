// Stand-in for the extension framework's model interface IModelOptionsGridView.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelOptionsGridView : IModelNode {
    }
}
