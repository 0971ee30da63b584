// Stand-in for the extension framework's domain-logic class ModelMemberExDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public class ModelMemberExDomainLogic {
        public static string Get_Caption(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Caption");
        }
        public static void Set_IsCalculated(IModelNode node, bool value) {
            ((ModelNode)node).SetValue("IsCalculated", value);
        }
    }
}
