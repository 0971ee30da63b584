// Stand-in for the extension framework's domain-logic class ModelObjectViewNotifiedMembersDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General.Controllers {
    public class ModelObjectViewNotifiedMembersDomainLogic {
        public static string Get_NotifiedMembers(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "NotifiedMembers");
        }
    }
}
