// Stand-in for the framework's model interface IModelModelAdaptorDashboardViewerDashboardViewer.

namespace DevExpress.ExpressApp.Model {
    public interface IModelModelAdaptorDashboardViewerDashboardViewer : IModelNode {
    }
}
