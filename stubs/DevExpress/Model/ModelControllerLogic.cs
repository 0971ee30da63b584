// Stand-in for the framework's domain-logic class ModelControllerLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelControllerLogic {
        public static IModelController Get_BaseController(IModelNode node) {
            return ModelNode.GetOwnValue<IModelController>(node, "BaseController");
        }
    }
}
