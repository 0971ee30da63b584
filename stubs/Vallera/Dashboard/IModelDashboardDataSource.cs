// Stand-in for the extension framework's model interface IModelDashboardDataSource.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Dashboard.Filter {
    public interface IModelDashboardDataSource : IModelNode {
    }
}
