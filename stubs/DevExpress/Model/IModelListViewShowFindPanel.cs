// Stand-in for the framework's model interface IModelListViewShowFindPanel.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewShowFindPanel : IModelNode {
    }
}
