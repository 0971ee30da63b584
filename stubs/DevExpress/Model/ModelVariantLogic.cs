// Stand-in for the framework's domain-logic class ModelVariantLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelVariantLogic {
        public static string Get_Caption(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Caption");
        }
        public static IModelList<IModelView> Get_Views(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelView>>(node, "Views");
        }
    }
}
