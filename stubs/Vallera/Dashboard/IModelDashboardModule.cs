// Stand-in for the extension framework's model interface IModelDashboardModule.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Dashboard.Filter {
    public interface IModelDashboardModule : IModelNode {
    }
}
