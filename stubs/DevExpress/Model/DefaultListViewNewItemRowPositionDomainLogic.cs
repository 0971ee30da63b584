// Stand-in for the framework's domain-logic class DefaultListViewNewItemRowPositionDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class DefaultListViewNewItemRowPositionDomainLogic {
        public static NewItemRowPosition Get_DefaultListViewNewItemRowPosition(IModelNode node) {
            return ModelNode.GetOwnValue<NewItemRowPosition>(node, "DefaultListViewNewItemRowPosition");
        }
    }
}
