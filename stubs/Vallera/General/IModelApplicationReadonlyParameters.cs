// Stand-in for the extension framework's model interface IModelApplicationReadonlyParameters.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model {
    public interface IModelApplicationReadonlyParameters : IModelNode {
    }
}
