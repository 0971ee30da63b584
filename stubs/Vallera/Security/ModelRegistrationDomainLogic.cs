// Stand-in for the extension framework's domain-logic class ModelRegistrationDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Security.Registration {
    public class ModelRegistrationDomainLogic {
        public static IModelMember Get_EmailMember(IModelNode node) {
            return ModelNode.GetOwnValue<IModelMember>(node, "EmailMember");
        }
        public static IModelList<IModelClass> Get_RoleClasses(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelClass>>(node, "RoleClasses");
        }
        public static IModelClass Get_RoleModelClass(IModelNode node) {
            return ModelNode.GetOwnValue<IModelClass>(node, "RoleModelClass");
        }
        public static IModelList<IModelClass> Get_UserClasses(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelClass>>(node, "UserClasses");
        }
        public static IModelClass Get_UserModelClass(IModelNode node) {
            return ModelNode.GetOwnValue<IModelClass>(node, "UserModelClass");
        }
    }
}
