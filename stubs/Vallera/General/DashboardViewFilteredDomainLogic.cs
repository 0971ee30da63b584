// Stand-in for the extension framework's domain-logic class DashboardViewFilteredDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public class DashboardViewFilteredDomainLogic {
        public static IModelList<IModelListView> Get_DataSourceViews(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelListView>>(node, "DataSourceViews");
        }
        public static IModelList<IModelColumn> Get_FilteredColumns(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelColumn>>(node, "FilteredColumns");
        }
    }
}
