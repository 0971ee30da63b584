// Stand-in for the framework's domain-logic class ModelLayoutElementWithCaptionOptionsLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelLayoutElementWithCaptionOptionsLogic {
        public static DevExpress.Utils.HorzAlignment Get_CaptionHorizontalAlignment(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.Utils.HorzAlignment>(node, "CaptionHorizontalAlignment");
        }
        public static DevExpress.Utils.Locations Get_CaptionLocation(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.Utils.Locations>(node, "CaptionLocation");
        }
        public static DevExpress.Utils.VertAlignment Get_CaptionVerticalAlignment(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.Utils.VertAlignment>(node, "CaptionVerticalAlignment");
        }
        public static DevExpress.Utils.WordWrap Get_CaptionWordWrap(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.Utils.WordWrap>(node, "CaptionWordWrap");
        }
    }
}
