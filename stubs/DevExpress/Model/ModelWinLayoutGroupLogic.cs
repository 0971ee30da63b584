// Stand-in for the framework's domain-logic class ModelWinLayoutGroupLogic.
using DevExpress.ExpressApp.Model.Core;
using DevExpress.XtraLayout;

namespace DevExpress.ExpressApp.Model {
    public class ModelWinLayoutGroupLogic {
        public static TextAlignModeGroup Get_TextAlignMode(IModelNode node) {
            return ModelNode.GetOwnValue<TextAlignModeGroup>(node, "TextAlignMode");
        }
    }
}
