// Stand-in for the extension framework's model interface IModelReadOnlyParameters.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model {
    public interface IModelReadOnlyParameters : IModelNode {
    }
}
