// Stand-in for the extension framework's model interface IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerAppearanceOptions.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerAppearanceOptions : IModelNode {
    }
}
