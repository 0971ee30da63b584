// Stand-in for the extension framework's model interface IModelOptionsRegistration.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Security.AuthenticationProviders {
    public interface IModelOptionsRegistration : IModelNode {
    }
}
