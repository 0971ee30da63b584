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
        public static IModelClass Get_ModelClass(IModelNode node) {
            return ModelNode.GetOwnValue<IModelClass>(node, "ModelClass");
        }
        public static void Set_ModelClass(IModelNode node, IModelClass value) {
            ((ModelNode)node).SetValue("ModelClass", value);
        }
    }
}
