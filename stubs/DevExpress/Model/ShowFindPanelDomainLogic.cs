// Stand-in for the framework's domain-logic class ShowFindPanelDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ShowFindPanelDomainLogic {
        public static bool Get_ShowFindPanel(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "ShowFindPanel");
        }
    }
}
