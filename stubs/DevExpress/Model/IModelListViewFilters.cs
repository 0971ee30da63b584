// Stand-in for the framework's model interface IModelListViewFilters.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewFilters : IModelNode {
    }
}
