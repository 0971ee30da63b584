// Stand-in for the framework's domain-logic class ModelNavigationItemsDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelNavigationItemsDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.SystemModule.IModelNavigationItem> Get_AllItems(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.SystemModule.IModelNavigationItem>>(node, "AllItems");
        }
        public static DevExpress.ExpressApp.SystemModule.IModelNavigationItem Get_StartupNavigationItem(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.SystemModule.IModelNavigationItem>(node, "StartupNavigationItem");
        }
    }
}
