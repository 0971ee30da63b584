// Stand-in for the framework's domain-logic class ModelClassReportsVisibilityLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelClassReportsVisibilityLogic {
        public static bool Get_IsVisibleInReports(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "IsVisibleInReports");
        }
    }
}
