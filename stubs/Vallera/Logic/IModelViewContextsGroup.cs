// Stand-in for the extension framework's model interface IModelViewContextsGroup.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelViewContextsGroup : IModelNode {
    }
}
