// Stand-in for the framework's model interface IModelClassShowFindPanel.

namespace DevExpress.ExpressApp.Model {
    public interface IModelClassShowFindPanel : IModelNode {
    }
}
