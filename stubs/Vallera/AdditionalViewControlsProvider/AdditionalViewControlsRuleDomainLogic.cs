// Stand-in for the extension framework's domain-logic class AdditionalViewControlsRuleDomainLogic.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Logic {
    public class AdditionalViewControlsRuleDomainLogic {
        public static Type Get_ControlType(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "ControlType");
        }
        public static Type Get_DecoratorType(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "DecoratorType");
        }
    }
}
