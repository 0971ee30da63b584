// Stand-in for the framework's model interface IModelControllers.

namespace DevExpress.ExpressApp.Model {
    public interface IModelControllers : IModelNode {
    }
}
