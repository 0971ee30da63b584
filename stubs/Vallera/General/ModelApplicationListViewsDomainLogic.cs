// Stand-in for the extension framework's domain-logic class ModelApplicationListViewsDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General.Model {
    public class ModelApplicationListViewsDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> Get_ListViews(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView>>(node, "ListViews");
        }
    }
}
