// Stand-in for the framework's model interface IModelViewItems.

namespace DevExpress.ExpressApp.Model {
    public interface IModelViewItems : IModelNode, IModelList<IModelViewItem> {
    }
}
