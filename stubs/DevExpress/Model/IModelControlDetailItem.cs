// Stand-in for the framework's model interface IModelControlDetailItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelControlDetailItem : IModelNode, IModelViewItem {
    }
}
