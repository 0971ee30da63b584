// Stand-in for the framework's domain-logic class ShowAutoFilterRowDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ShowAutoFilterRowDomainLogic {
        public static bool Get_ShowAutoFilterRow(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "ShowAutoFilterRow");
        }
    }
}
