// Stand-in for the framework's domain-logic class ModelMemberViewItemDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Model.DomainLogics {
    public class ModelMemberViewItemDomainLogic {
        public static bool Get_AllowClear(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "AllowClear");
        }
        public static string Get_DataSourceCriteriaProperty(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "DataSourceCriteriaProperty");
        }
        public static string Get_DataSourceProperty(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "DataSourceProperty");
        }
        public static int Get_ImageEditorCustomHeight(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "ImageEditorCustomHeight");
        }
        public static int Get_ImageEditorFixedHeight(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "ImageEditorFixedHeight");
        }
        public static int Get_ImageEditorFixedWidth(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "ImageEditorFixedWidth");
        }
        public static ImageEditorMode Get_ImageEditorMode(IModelNode node) {
            return ModelNode.GetOwnValue<ImageEditorMode>(node, "ImageEditorMode");
        }
        public static int Get_MaxLength(IModelNode node) {
            return ModelNode.GetOwnValue<int>(node, "MaxLength");
        }
        public static IModelMember Get_ModelMember(IModelNode node) {
            return ModelNode.GetOwnValue<IModelMember>(node, "ModelMember");
        }
        public static IModelView Get_ParentView(IModelNode node) {
            return ModelNode.GetOwnValue<IModelView>(node, "ParentView");
        }
        public static IModelList<IModelView> Get_Views(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelView>>(node, "Views");
        }
        public static void Set_PropertyName(IModelNode node, string value) {
            ((ModelNode)node).SetValue("PropertyName", value);
        }
    }
}
