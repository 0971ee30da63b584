// Stand-in for the framework's domain-logic class ModelClassShowAutoFilterRowDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelClassShowAutoFilterRowDomainLogic {
        public static bool Get_DefaultListViewShowAutoFilterRow(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "DefaultListViewShowAutoFilterRow");
        }
    }
}
