// Stand-in for the extension framework's domain-logic class TypesInfoProviderDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General {
    public class TypesInfoProviderDomainLogic {
        public static DevExpress.ExpressApp.DC.ITypesInfo Get_TypesInfo(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.DC.ITypesInfo>(node, "TypesInfo");
        }
    }
}
