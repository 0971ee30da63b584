// Stand-in for the extension framework's domain-logic class ModelMemberPersistentDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public class ModelMemberPersistentDomainLogic {
        public static DevExpress.ExpressApp.DC.IMemberInfo Get_MemberInfo(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.DC.IMemberInfo>(node, "MemberInfo");
        }
    }
}
