// Stand-in for the framework's model interface IModelListViewFilter.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewFilter : IModelNode {
    }
}
