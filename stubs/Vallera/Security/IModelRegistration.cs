// Stand-in for the extension framework's model interface IModelRegistration.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Security.Registration {
    public interface IModelRegistration : IModelNode {
    }
}
