// Stand-in for the framework's model interface IModelDashboardView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelDashboardView : IModelNode {
    }
}
