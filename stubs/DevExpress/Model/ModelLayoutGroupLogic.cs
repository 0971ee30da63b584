// Stand-in for the framework's domain-logic class ModelLayoutGroupLogic.
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;

namespace DevExpress.ExpressApp.Model {
    public class ModelLayoutGroupLogic {
        public static string Get_Caption(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Caption");
        }
        public static string Get_ImageName(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ImageName");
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
    }
}
