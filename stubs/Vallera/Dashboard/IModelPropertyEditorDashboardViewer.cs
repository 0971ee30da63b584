// Stand-in for the extension framework's model interface IModelPropertyEditorDashboardViewer.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Dashboard.PropertyEditors {
    public interface IModelPropertyEditorDashboardViewer : IModelNode {
    }
}
