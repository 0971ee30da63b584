// Stand-in for the framework's domain-logic class ModelClassNavigationItemDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelClassNavigationItemDomainLogic {
        public static bool Get_IsNavigationItem(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "IsNavigationItem");
        }
        public static string Get_NavigationGroupName(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "NavigationGroupName");
        }
    }
}
