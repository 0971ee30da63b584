// Stand-in for the extension framework's domain-logic class ModelMemberModelMemberAdditionalMemberDomainLogic.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.Xpo.MetaData {
    public class ModelMemberModelMemberAdditionalMemberDomainLogic {
        public static string Get_ModelNodePath(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "ModelNodePath");
        }
        public static System.Type Get_Type(IModelNode node) {
            return ModelNode.GetOwnValue<System.Type>(node, "Type");
        }
    }
}
