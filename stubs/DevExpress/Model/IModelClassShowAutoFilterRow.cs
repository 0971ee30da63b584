// Stand-in for the framework's model interface IModelClassShowAutoFilterRow.

namespace DevExpress.ExpressApp.Model {
    public interface IModelClassShowAutoFilterRow : IModelNode {
    }
}
