// Stand-in for the extension framework's domain-logic class ModelColumnDetailViewsDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General.Model {
    public class ModelColumnDetailViewsDomainLogic {
        public static IModelList<IModelDetailView> Get_DetailViews(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelDetailView>>(node, "DetailViews");
        }
    }
}
