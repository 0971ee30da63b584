// Stand-in for the extension framework's model interface IModelDashboardViewItemEx.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public interface IModelDashboardViewItemEx : IModelNode, IModelViewItem {
    }
}
