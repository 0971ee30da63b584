// Stand-in for the extension framework's domain-logic class ModelExecutionContextDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.Logic.Model {
    public class ModelExecutionContextDomainLogic {
        public static System.Collections.Generic.IEnumerable<System.String> Get_ExecutionContexts(IModelNode node) {
            return ModelNode.GetOwnValue<System.Collections.Generic.IEnumerable<System.String>>(node, "ExecutionContexts");
        }
    }
}
