// Stand-in for the extension framework's domain-logic class ModelMemberCollectionDomainLogic.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.RuntimeMembers.Model.Collections {
    public class ModelMemberCollectionDomainLogic {
        public static IModelList<IModelClass> Get_CollectionTypes(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelClass>>(node, "CollectionTypes");
        }
        public static Type Get_Type(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "Type");
        }
    }
}
