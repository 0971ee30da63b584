// Stand-in for the extension framework's domain-logic class ModelRegistrationActivationDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.Security {
    public class ModelRegistrationActivationDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelMember Get_ActivationIdMember(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelMember>(node, "ActivationIdMember");
        }
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelMember> Get_ActivationIdMembers(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelMember>>(node, "ActivationIdMembers");
        }
    }
}
