// Stand-in for the framework's model interface IModelListViewNewItemRow.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewNewItemRow : IModelNode {
        NewItemRowPosition NewItemRowPosition { get; set; }
    }
}
