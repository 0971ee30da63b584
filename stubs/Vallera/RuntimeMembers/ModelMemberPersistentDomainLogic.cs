// Stand-in for the extension framework's domain-logic class ModelMemberPersistentDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public class ModelMemberPersistentDomainLogic {
        public static IMemberInfo Get_MemberInfo(IModelNode node) {
            return ModelNode.GetOwnValue<IMemberInfo>(node, "MemberInfo");
        }
    }
}
