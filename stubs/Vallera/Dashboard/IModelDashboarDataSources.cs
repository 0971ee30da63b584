// Stand-in for the extension framework's model interface IModelDashboarDataSources.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Dashboard.Filter {
    public interface IModelDashboarDataSources : IModelNode {
    }
}
