// Stand-in for the framework's model interface IModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject.

namespace DevExpress.ExpressApp.Model {
    public interface IModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject : IModelNode {
    }
}
