// Stand-in for the framework's domain-logic class ModelWinLayoutGroupLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelWinLayoutGroupLogic {
        public static DevExpress.XtraLayout.TextAlignModeGroup Get_TextAlignMode(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.XtraLayout.TextAlignModeGroup>(node, "TextAlignMode");
        }
    }
}
