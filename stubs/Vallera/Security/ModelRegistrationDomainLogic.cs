// Stand-in for the extension framework's domain-logic class ModelRegistrationDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Security.Registration {
    public class ModelRegistrationDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelMember Get_EmailMember(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelMember>(node, "EmailMember");
        }
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass> Get_RoleClasses(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass>>(node, "RoleClasses");
        }
        public static DevExpress.ExpressApp.Model.IModelClass Get_RoleModelClass(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelClass>(node, "RoleModelClass");
        }
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass> Get_UserClasses(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass>>(node, "UserClasses");
        }
        public static DevExpress.ExpressApp.Model.IModelClass Get_UserModelClass(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelClass>(node, "UserModelClass");
        }
    }
}
