// Stand-in for the framework's model interface IModelListViewOptionsColumnView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewOptionsColumnView : IModelNode {
    }
}
