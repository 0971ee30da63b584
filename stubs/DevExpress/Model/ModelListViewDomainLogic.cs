// Stand-in for the framework's domain-logic class ModelListViewDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelListViewDomainLogic {
        public static bool Get_AllowEdit(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "AllowEdit");
        }
        public static bool Get_FilterEnabled(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "FilterEnabled");
        }
        public static void Set_FreezeColumnIndices(IModelNode node, bool value) {
            ((ModelNode)node).SetValue("FreezeColumnIndices", value);
        }
    }
}
