// Stand-in for the framework's model interface IModelViewHiddenActions.

namespace DevExpress.ExpressApp.Model {
    public interface IModelViewHiddenActions : IModelNode {
    }
}
