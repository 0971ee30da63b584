// Stand-in for the extension framework's model interface IModelOptionsColumnGridView.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model.Options {
    public interface IModelOptionsColumnGridView : IModelNode {
    }
}
