// Stand-in for the framework's model interface IModelClassNewItemRow.

namespace DevExpress.ExpressApp.Model {
    public interface IModelClassNewItemRow : IModelNode {
    }
}
