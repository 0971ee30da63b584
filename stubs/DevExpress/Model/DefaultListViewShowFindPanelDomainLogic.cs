// Stand-in for the framework's domain-logic class DefaultListViewShowFindPanelDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class DefaultListViewShowFindPanelDomainLogic {
        public static bool Get_DefaultListViewShowFindPanel(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "DefaultListViewShowFindPanel");
        }
    }
}
