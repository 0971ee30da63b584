// Stand-in for the framework's domain-logic class WinLayoutItemLogic.
using DevExpress.ExpressApp.Model.Core;
using DevExpress.XtraLayout;

namespace DevExpress.ExpressApp.Model {
    public class WinLayoutItemLogic {
        public static TextAlignModeItem Get_TextAlignMode(IModelNode node) {
            return ModelNode.GetOwnValue<TextAlignModeItem>(node, "TextAlignMode");
        }
    }
}
