// Stand-in for the extension framework's domain-logic class ModelViewContextDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.Logic.Model {
    public class ModelViewContextDomainLogic {
        public static System.Collections.Generic.IEnumerable<System.String> Get_ViewContexts(IModelNode node) {
            return ModelNode.GetOwnValue<System.Collections.Generic.IEnumerable<System.String>>(node, "ViewContexts");
        }
    }
}
