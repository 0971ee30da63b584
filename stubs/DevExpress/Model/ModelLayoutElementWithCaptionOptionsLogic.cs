// Stand-in for the framework's domain-logic class ModelLayoutElementWithCaptionOptionsLogic.
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;

namespace DevExpress.ExpressApp.Model {
    public class ModelLayoutElementWithCaptionOptionsLogic {
        public static HorzAlignment Get_CaptionHorizontalAlignment(IModelNode node) {
            return ModelNode.GetOwnValue<HorzAlignment>(node, "CaptionHorizontalAlignment");
        }
        public static Locations Get_CaptionLocation(IModelNode node) {
            return ModelNode.GetOwnValue<Locations>(node, "CaptionLocation");
        }
        public static VertAlignment Get_CaptionVerticalAlignment(IModelNode node) {
            return ModelNode.GetOwnValue<VertAlignment>(node, "CaptionVerticalAlignment");
        }
        public static WordWrap Get_CaptionWordWrap(IModelNode node) {
            return ModelNode.GetOwnValue<WordWrap>(node, "CaptionWordWrap");
        }
    }
}
