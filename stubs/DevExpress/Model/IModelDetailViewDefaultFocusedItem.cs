// Stand-in for the framework's model interface IModelDetailViewDefaultFocusedItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelDetailViewDefaultFocusedItem : IModelNode {
    }
}
