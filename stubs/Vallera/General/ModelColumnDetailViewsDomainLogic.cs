// Stand-in for the extension framework's domain-logic class ModelColumnDetailViewsDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General.Model {
    public class ModelColumnDetailViewsDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelDetailView> Get_DetailViews(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelDetailView>>(node, "DetailViews");
        }
    }
}
