// Stand-in for the extension framework's model interface IModelDashboardViewEditor.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Dashboard.PropertyEditors {
    public interface IModelDashboardViewEditor : IModelNode {
    }
}
