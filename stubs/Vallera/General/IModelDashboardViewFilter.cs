// Stand-in for the extension framework's model interface IModelDashboardViewFilter.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public interface IModelDashboardViewFilter : IModelNode {
    }
}
