// Stand-in for the framework's model interface IModelListViewPreviewColumn.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewPreviewColumn : IModelNode {
    }
}
