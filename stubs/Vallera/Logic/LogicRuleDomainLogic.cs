// Stand-in for the extension framework's domain-logic class LogicRuleDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.DC;

namespace Vallera.ExpressApp.Logic.DomainLogic {
    public class LogicRuleDomainLogic {
        public static ITypeInfo Get_TypeInfo(IModelNode node) {
            return ModelNode.GetOwnValue<ITypeInfo>(node, "TypeInfo");
        }
    }
}
