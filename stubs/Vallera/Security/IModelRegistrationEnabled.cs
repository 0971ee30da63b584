// Stand-in for the extension framework's model interface IModelRegistrationEnabled.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Security {
    public interface IModelRegistrationEnabled : IModelNode {
    }
}
