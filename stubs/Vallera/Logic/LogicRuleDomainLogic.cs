// Stand-in for the extension framework's domain-logic class LogicRuleDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Logic.DomainLogic {
    public class LogicRuleDomainLogic {
        public static DevExpress.ExpressApp.DC.ITypeInfo Get_TypeInfo(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.DC.ITypeInfo>(node, "TypeInfo");
        }
    }
}
