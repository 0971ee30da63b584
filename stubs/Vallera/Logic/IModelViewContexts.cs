// Stand-in for the extension framework's model interface IModelViewContexts.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelViewContexts : IModelNode {
    }
}
