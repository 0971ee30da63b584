// Stand-in for the framework's domain-logic class ModelDetailViewDefaultFocusedItemLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelDetailViewDefaultFocusedItemLogic {
        public static DevExpress.ExpressApp.Model.IModelViewItem Get_DefaultFocusedItem(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelViewItem>(node, "DefaultFocusedItem");
        }
    }
}
