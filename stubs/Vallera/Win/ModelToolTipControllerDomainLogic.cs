// Stand-in for the extension framework's domain-logic class ModelToolTipControllerDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Win.SystemModule.ToolTip {
    public class ModelToolTipControllerDomainLogic {
        public static IEnumerable<Type> Get_ToolTipControllers(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<Type>>(node, "ToolTipControllers");
        }
    }
}
