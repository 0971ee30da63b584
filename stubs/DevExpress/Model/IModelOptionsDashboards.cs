// Stand-in for the framework's model interface IModelOptionsDashboards.

namespace DevExpress.ExpressApp.Model {
    public interface IModelOptionsDashboards : IModelNode {
    }
}
