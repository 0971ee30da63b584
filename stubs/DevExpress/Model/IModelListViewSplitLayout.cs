// Stand-in for the framework's model interface IModelListViewSplitLayout.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewSplitLayout : IModelNode {
    }
}
