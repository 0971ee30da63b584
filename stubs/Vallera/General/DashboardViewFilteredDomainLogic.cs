// Stand-in for the extension framework's domain-logic class DashboardViewFilteredDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public class DashboardViewFilteredDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> Get_DataSourceViews(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView>>(node, "DataSourceViews");
        }
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelColumn> Get_FilteredColumns(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelColumn>>(node, "FilteredColumns");
        }
    }
}
