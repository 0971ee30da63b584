// Stand-in for the extension framework's model interface IModelViewContext.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelViewContext : IModelNode {
    }
}
