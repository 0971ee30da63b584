// Stand-in for the extension framework's domain-logic class ModelFrameTemplateContextsDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Logic.DomainLogic {
    public class ModelFrameTemplateContextsDomainLogic {
        public static Vallera.Persistent.Base.Logic.FrameTemplateContext Get_FrameTemplateContext(IModelNode node) {
            return ModelNode.GetOwnValue<Vallera.Persistent.Base.Logic.FrameTemplateContext>(node, "FrameTemplateContext");
        }
    }
}
