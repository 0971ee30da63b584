// Stand-in for the extension framework's domain-logic class ModelMemberOrphanedColectionDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;

namespace Vallera.Persistent.Base.RuntimeMembers.Model.Collections {
    public class ModelMemberOrphanedColectionDomainLogic {
        public static IMemberInfo Get_MemberInfo(IModelNode node) {
            return ModelNode.GetOwnValue<IMemberInfo>(node, "MemberInfo");
        }
    }
}
