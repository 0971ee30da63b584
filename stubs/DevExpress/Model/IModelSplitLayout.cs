// Stand-in for the framework's model interface IModelSplitLayout.

namespace DevExpress.ExpressApp.Model {
    public interface IModelSplitLayout : IModelNode {
    }
}
