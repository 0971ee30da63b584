// Stand-in for the extension framework's domain-logic class ModelAdditionalViewControlsRuleDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Logic {
    public class ModelAdditionalViewControlsRuleDomainLogic {
        public static IEnumerable<Type> Get_ControlTypes(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<Type>>(node, "ControlTypes");
        }
        public static IEnumerable<Type> Get_DecoratorTypes(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<Type>>(node, "DecoratorTypes");
        }
    }
}
