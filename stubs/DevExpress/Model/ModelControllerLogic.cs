// Stand-in for the framework's domain-logic class ModelControllerLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelControllerLogic {
        public static DevExpress.ExpressApp.Model.IModelController Get_BaseController(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelController>(node, "BaseController");
        }
    }
}
