// Stand-in for the framework's model interface IModelNavigationItemsForReports.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.ReportsV2 {
    public interface IModelNavigationItemsForReports : IModelNode {
    }
}
