// Stand-in for the extension framework's model interface IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerTextOptions.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerTextOptions : IModelNode {
    }
}
