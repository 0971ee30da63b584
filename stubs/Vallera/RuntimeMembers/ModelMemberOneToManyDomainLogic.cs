// Stand-in for the extension framework's domain-logic class ModelMemberOneToManyDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.RuntimeMembers.Model.Collections {
    public class ModelMemberOneToManyDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelList<Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated> Get_AssociatedMembers(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated>>(node, "AssociatedMembers");
        }
        public static string Get_AssociationName(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "AssociationName");
        }
        public static DevExpress.ExpressApp.DC.IMemberInfo Get_MemberInfo(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.DC.IMemberInfo>(node, "MemberInfo");
        }
    }
}
