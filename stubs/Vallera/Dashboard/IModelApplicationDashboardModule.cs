// Stand-in for the extension framework's model interface IModelApplicationDashboardModule.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Dashboard.Filter {
    public interface IModelApplicationDashboardModule : IModelNode {
    }
}
