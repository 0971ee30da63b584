// Stand-in for the framework's domain-logic class ModelChoiceActionItemChildItemsDisplayStyleDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelChoiceActionItemChildItemsDisplayStyleDomainLogic {
        public static ItemsDisplayStyle Get_ChildItemsDisplayStyle(IModelNode node) {
            return ModelNode.GetOwnValue<ItemsDisplayStyle>(node, "ChildItemsDisplayStyle");
        }
    }
}
