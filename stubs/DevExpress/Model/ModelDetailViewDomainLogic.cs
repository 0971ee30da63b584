// Stand-in for the framework's domain-logic class ModelDetailViewDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelDetailViewDomainLogic {
        public static bool Get_AllowEdit(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "AllowEdit");
        }
        public static void Set_FreezeLayout(IModelNode node, bool value) {
            ((ModelNode)node).SetValue("FreezeLayout", value);
        }
    }
}
