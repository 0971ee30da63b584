// Stand-in for the extension framework's domain-logic class ModelFrameTemplateContextsDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.Logic;

namespace Vallera.ExpressApp.Logic.DomainLogic {
    public class ModelFrameTemplateContextsDomainLogic {
        public static FrameTemplateContext Get_FrameTemplateContext(IModelNode node) {
            return ModelNode.GetOwnValue<FrameTemplateContext>(node, "FrameTemplateContext");
        }
    }
}
