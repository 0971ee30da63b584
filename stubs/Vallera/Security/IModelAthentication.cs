// Stand-in for the extension framework's model interface IModelAthentication.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Security.AuthenticationProviders {
    public interface IModelAthentication : IModelNode {
    }
}
