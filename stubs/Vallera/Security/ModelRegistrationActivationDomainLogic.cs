// Stand-in for the extension framework's domain-logic class ModelRegistrationActivationDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.Security {
    public class ModelRegistrationActivationDomainLogic {
        public static IModelMember Get_ActivationIdMember(IModelNode node) {
            return ModelNode.GetOwnValue<IModelMember>(node, "ActivationIdMember");
        }
        public static IModelList<IModelMember> Get_ActivationIdMembers(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelMember>>(node, "ActivationIdMembers");
        }
    }
}
