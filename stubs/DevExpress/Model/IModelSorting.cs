// Stand-in for the framework's model interface IModelSorting.

namespace DevExpress.ExpressApp.Model {
    public interface IModelSorting : IModelNode {
    }
}
