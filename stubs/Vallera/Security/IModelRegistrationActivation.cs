// Stand-in for the extension framework's model interface IModelRegistrationActivation.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Security {
    public interface IModelRegistrationActivation : IModelNode {
    }
}
