// Stand-in for the framework's model interface IModelRegisteredViewItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelRegisteredViewItem : IModelNode {
    }
}
