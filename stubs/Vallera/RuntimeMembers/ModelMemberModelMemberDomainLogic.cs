// Stand-in for the extension framework's domain-logic class ModelMemberModelMemberDomainLogic.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public class ModelMemberModelMemberDomainLogic {
        public static IMemberInfo Get_MemberInfo(IModelNode node) {
            return ModelNode.GetOwnValue<IMemberInfo>(node, "MemberInfo");
        }
        public static string Get_ModelNodePath(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ModelNodePath");
        }
        public static Type Get_Type(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "Type");
        }
    }
}
