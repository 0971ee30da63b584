// Stand-in for the framework's domain-logic class WinLayoutItemLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class WinLayoutItemLogic {
        public static DevExpress.XtraLayout.TextAlignModeItem Get_TextAlignMode(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.XtraLayout.TextAlignModeItem>(node, "TextAlignMode");
        }
    }
}
