// Stand-in for the framework's domain-logic class ModelMemberPivotChartVisibilityLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.PivotChart {
    public class ModelMemberPivotChartVisibilityLogic {
        public static bool Get_IsVisibleInAnalysis(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "IsVisibleInAnalysis");
        }
    }
}
