// Stand-in for the framework's domain-logic class ModelDetailViewDefaultFocusedItemLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelDetailViewDefaultFocusedItemLogic {
        public static IModelViewItem Get_DefaultFocusedItem(IModelNode node) {
            return ModelNode.GetOwnValue<IModelViewItem>(node, "DefaultFocusedItem");
        }
    }
}
