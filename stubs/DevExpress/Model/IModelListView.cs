// Stand-in for the framework's model interface IModelListView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListView : IModelNode {
    }
}
