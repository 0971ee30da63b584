// Stand-in for the framework's domain-logic class ModelCreatableItemLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelCreatableItemLogic {
        public static string Get_Caption(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Caption");
        }
        public static string Get_ImageName(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ImageName");
        }
        public static DevExpress.ExpressApp.Model.IModelClass Get_ModelClass(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelClass>(node, "ModelClass");
        }
        public static void Set_ModelClass(IModelNode node, DevExpress.ExpressApp.Model.IModelClass value) {
            ((ModelNode)node).SetValue("ModelClass", value);
        }
    }
}
