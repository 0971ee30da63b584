// Stand-in for the extension framework's domain-logic class ModelMemberOneToManyDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;
using Vallera.Persistent.Base.General.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model.Collections {
    public class ModelMemberOneToManyDomainLogic {
        public static IModelList<IModelMemberDataStoreForeignKeyCreated> Get_AssociatedMembers(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelMemberDataStoreForeignKeyCreated>>(node, "AssociatedMembers");
        }
        public static string Get_AssociationName(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "AssociationName");
        }
        public static IMemberInfo Get_MemberInfo(IModelNode node) {
            return ModelNode.GetOwnValue<IMemberInfo>(node, "MemberInfo");
        }
    }
}
