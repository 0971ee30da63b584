// Stand-in for the framework's model interface IModelListViewShowAutoFilterRow.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewShowAutoFilterRow : IModelNode {
    }
}
