// Stand-in for the framework's model interface IModelControllerActions.

namespace DevExpress.ExpressApp.Model {
    public interface IModelControllerActions : IModelNode {
    }
}
