// Stand-in for the framework's model interface IModelOptionsDashboard.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelOptionsDashboard : IModelNode {
    }
}
