// Stand-in for the extension framework's domain-logic class TypesInfoProviderDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;

namespace Vallera.Persistent.Base.General {
    public class TypesInfoProviderDomainLogic {
        public static ITypesInfo Get_TypesInfo(IModelNode node) {
            return ModelNode.GetOwnValue<ITypesInfo>(node, "TypesInfo");
        }
    }
}
