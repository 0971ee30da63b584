// Stand-in for the extension framework's domain-logic class ModelFrameTemplateContextDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.Logic.Model {
    public class ModelFrameTemplateContextDomainLogic {
        public static System.Collections.Generic.IEnumerable<System.String> Get_FrameTemplateContexts(IModelNode node) {
            return ModelNode.GetOwnValue<System.Collections.Generic.IEnumerable<System.String>>(node, "FrameTemplateContexts");
        }
    }
}
