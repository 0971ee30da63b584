// Stand-in for the framework's domain-logic class NewItemRowPositionDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class NewItemRowPositionDomainLogic {
        public static DevExpress.ExpressApp.Model.NewItemRowPosition Get_NewItemRowPosition(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.NewItemRowPosition>(node, "NewItemRowPosition");
        }
    }
}
