// Stand-in for the framework's model interface IModelActions.

namespace DevExpress.ExpressApp.Model {
    public interface IModelActions : IModelNode {
    }
}
