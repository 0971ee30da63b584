// Stand-in for the framework's model interface IModelMemberPivotChartVisibility.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.PivotChart {
    public interface IModelMemberPivotChartVisibility : IModelNode {
    }
}
