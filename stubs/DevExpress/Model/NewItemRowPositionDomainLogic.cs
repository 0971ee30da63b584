// Stand-in for the framework's domain-logic class NewItemRowPositionDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class NewItemRowPositionDomainLogic {
        public static NewItemRowPosition Get_NewItemRowPosition(IModelNode node) {
            return ModelNode.GetOwnValue<NewItemRowPosition>(node, "NewItemRowPosition");
        }
    }
}
