// Stand-in for the framework's domain-logic class ModelActionLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelActionLogic {
        public static string Get_Category(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Category");
        }
        public static string Get_ConfirmationMessage(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ConfirmationMessage");
        }
        public static IModelController Get_Controller(IModelNode node) {
            return ModelNode.GetOwnValue<IModelController>(node, "Controller");
        }
        public static DefaultItemMode Get_DefaultItemMode(IModelNode node) {
            return ModelNode.GetOwnValue<DefaultItemMode>(node, "DefaultItemMode");
        }
        public static ImageMode Get_ImageMode(IModelNode node) {
            return ModelNode.GetOwnValue<ImageMode>(node, "ImageMode");
        }
        public static string Get_ImageName(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ImageName");
        }
        public static string Get_NullValuePrompt(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "NullValuePrompt");
        }
        public static ActionItemPaintStyle Get_PaintStyle(IModelNode node) {
            return ModelNode.GetOwnValue<ActionItemPaintStyle>(node, "PaintStyle");
        }
        public static bool Get_QuickAccess(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "QuickAccess");
        }
        public static SelectionDependencyType Get_SelectionDependencyType(IModelNode node) {
            return ModelNode.GetOwnValue<SelectionDependencyType>(node, "SelectionDependencyType");
        }
        public static string Get_ShortCaption(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ShortCaption");
        }
        public static string Get_Shortcut(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Shortcut");
        }
        public static bool Get_ShowItemsOnClick(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "ShowItemsOnClick");
        }
        public static string Get_TargetObjectType(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "TargetObjectType");
        }
        public static string Get_TargetObjectsCriteria(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "TargetObjectsCriteria");
        }
        public static TargetObjectsCriteriaMode Get_TargetObjectsCriteriaMode(IModelNode node) {
            return ModelNode.GetOwnValue<TargetObjectsCriteriaMode>(node, "TargetObjectsCriteriaMode");
        }
        public static string Get_TargetViewId(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "TargetViewId");
        }
        public static Nesting Get_TargetViewNesting(IModelNode node) {
            return ModelNode.GetOwnValue<Nesting>(node, "TargetViewNesting");
        }
        public static ViewType Get_TargetViewType(IModelNode node) {
            return ModelNode.GetOwnValue<ViewType>(node, "TargetViewType");
        }
        public static string Get_ToolTip(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ToolTip");
        }
    }
}
