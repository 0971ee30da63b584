// Stand-in for the framework's model interface IModelListViewShortcuts.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewShortcuts : IModelNode {
    }
}
