// Stand-in for the extension framework's model interface IModelAutoAthentication.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Security.AuthenticationProviders {
    public interface IModelAutoAthentication : IModelNode {
    }
}
