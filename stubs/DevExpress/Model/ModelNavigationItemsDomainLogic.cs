// Stand-in for the framework's domain-logic class ModelNavigationItemsDomainLogic.
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Model {
    public class ModelNavigationItemsDomainLogic {
        public static IModelList<IModelNavigationItem> Get_AllItems(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelNavigationItem>>(node, "AllItems");
        }
        public static IModelNavigationItem Get_StartupNavigationItem(IModelNode node) {
            return ModelNode.GetOwnValue<IModelNavigationItem>(node, "StartupNavigationItem");
        }
    }
}
