// Stand-in for the extension framework's model interface IModelOptionsDashboardNavigation.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Dashboard.Controllers {
    public interface IModelOptionsDashboardNavigation : IModelNode {
    }
}
