// Stand-in for the framework's model interface IModelHiddenActions.

namespace DevExpress.ExpressApp.Model {
    public interface IModelHiddenActions : IModelNode {
    }
}
