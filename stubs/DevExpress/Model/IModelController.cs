// Stand-in for the framework's model interface IModelController.

namespace DevExpress.ExpressApp.Model {
    public interface IModelController : IModelNode {
    }
}
