// Stand-in for the extension framework's model interface IModelOptionsAuthentication.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Security.AuthenticationProviders {
    public interface IModelOptionsAuthentication : IModelNode {
    }
}
