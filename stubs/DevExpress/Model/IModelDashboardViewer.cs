// Stand-in for the framework's model interface IModelDashboardViewer.

namespace DevExpress.ExpressApp.Model {
    public interface IModelDashboardViewer : IModelNode {
    }
}
