// Stand-in for the framework's model interface IModelColumn.

namespace DevExpress.ExpressApp.Model {
    public interface IModelColumn : IModelNode {
    }
}
