// Stand-in for the extension framework's model interface IModelDashboardReportViewItem.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public interface IModelDashboardReportViewItem : IModelNode, IModelViewItem {
    }
}
