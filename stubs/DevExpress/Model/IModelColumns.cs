// Stand-in for the framework's model interface IModelColumns.

namespace DevExpress.ExpressApp.Model {
    public interface IModelColumns : IModelNode {
    }
}
