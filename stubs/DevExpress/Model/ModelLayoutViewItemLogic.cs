// Stand-in for the framework's domain-logic class ModelLayoutViewItemLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelLayoutViewItemLogic {
        public static DevExpress.ExpressApp.Model.StaticHorizontalAlign Get_HorizontalAlign(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.StaticHorizontalAlign>(node, "HorizontalAlign");
        }
        public static string Get_ToolTip(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ToolTip");
        }
        public static DevExpress.Utils.ToolTipIconType Get_ToolTipIconType(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.Utils.ToolTipIconType>(node, "ToolTipIconType");
        }
        public static string Get_ToolTipTitle(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ToolTipTitle");
        }
        public static DevExpress.ExpressApp.Model.StaticVerticalAlign Get_VerticalAlign(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.StaticVerticalAlign>(node, "VerticalAlign");
        }
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelViewItem> Get_ViewItems(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelViewItem>>(node, "ViewItems");
        }
    }
}
