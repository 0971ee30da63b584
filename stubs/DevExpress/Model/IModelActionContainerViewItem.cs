// Stand-in for the framework's model interface IModelActionContainerViewItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelActionContainerViewItem : IModelNode, IModelViewItem {
    }
}
