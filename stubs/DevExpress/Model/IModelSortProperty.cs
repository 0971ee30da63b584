// Stand-in for the framework's model interface IModelSortProperty.

namespace DevExpress.ExpressApp.Model {
    public interface IModelSortProperty : IModelNode {
    }
}
