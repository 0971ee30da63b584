// Stand-in for the framework's domain-logic class ModelChoiceActionItemChildItemsDisplayStyleDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelChoiceActionItemChildItemsDisplayStyleDomainLogic {
        public static DevExpress.ExpressApp.Model.ItemsDisplayStyle Get_ChildItemsDisplayStyle(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.ItemsDisplayStyle>(node, "ChildItemsDisplayStyle");
        }
    }
}
