// Stand-in for the extension framework's domain-logic class ModelApplicationListViewsDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General.Model {
    public class ModelApplicationListViewsDomainLogic {
        public static IModelList<IModelListView> Get_ListViews(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelListView>>(node, "ListViews");
        }
    }
}
