// Stand-in for the extension framework's model interface IModelAnonymousAuthentication.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Security.AuthenticationProviders {
    public interface IModelAnonymousAuthentication : IModelNode {
    }
}
