// Stand-in for the framework's model interface IModelPivotChartNavigation.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.PivotChart {
    public interface IModelPivotChartNavigation : IModelNode {
    }
}
