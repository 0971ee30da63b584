// Stand-in for the extension framework's model interface IModelDashboardViewItem.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public interface IModelDashboardViewItem : IModelNode {
    }
}
