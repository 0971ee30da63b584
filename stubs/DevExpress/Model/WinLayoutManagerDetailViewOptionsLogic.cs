// Stand-in for the framework's domain-logic class WinLayoutManagerDetailViewOptionsLogic.
using DevExpress.ExpressApp.Model.Core;
using DevExpress.XtraLayout;

namespace DevExpress.ExpressApp.Model {
    public class WinLayoutManagerDetailViewOptionsLogic {
        public static bool Get_CustomizationEnabled(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "CustomizationEnabled");
        }
        public static int Get_InvisibleGroupVerticalDistance(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "InvisibleGroupVerticalDistance");
        }
        public static int Get_ItemToBorderHorizontalDistance(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "ItemToBorderHorizontalDistance");
        }
        public static int Get_ItemToBorderVerticalDistance(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "ItemToBorderVerticalDistance");
        }
        public static int Get_ItemToItemHorizontalDistance(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "ItemToItemHorizontalDistance");
        }
        public static int Get_ItemToItemVerticalDistance(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "ItemToItemVerticalDistance");
        }
        public static int Get_ItemToTabBorderDistance(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "ItemToTabBorderDistance");
        }
        public static TextAlignModeGroup Get_TextAlignModeGroup(IModelNode node) {
            return ModelNode.GetOwnValue<TextAlignModeGroup>(node, "TextAlignModeGroup");
        }
        public static TextAlignModeItem Get_TextAlignModeItem(IModelNode node) {
            return ModelNode.GetOwnValue<TextAlignModeItem>(node, "TextAlignModeItem");
        }
        public static int Get_TextToControlDistance(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "TextToControlDistance");
        }
    }
}
