// Stand-in for the framework's domain-logic class ModelLayoutViewItemLogic.
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;

namespace DevExpress.ExpressApp.Model {
    public class ModelLayoutViewItemLogic {
        public static StaticHorizontalAlign Get_HorizontalAlign(IModelNode node) {
            return ModelNode.GetOwnValue<StaticHorizontalAlign>(node, "HorizontalAlign");
        }
        public static string Get_ToolTip(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ToolTip");
        }
        public static ToolTipIconType Get_ToolTipIconType(IModelNode node) {
            return ModelNode.GetOwnValue<ToolTipIconType>(node, "ToolTipIconType");
        }
        public static string Get_ToolTipTitle(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ToolTipTitle");
        }
        public static StaticVerticalAlign Get_VerticalAlign(IModelNode node) {
            return ModelNode.GetOwnValue<StaticVerticalAlign>(node, "VerticalAlign");
        }
        public static IModelList<IModelViewItem> Get_ViewItems(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelViewItem>>(node, "ViewItems");
        }
    }
}
