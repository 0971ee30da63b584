// Stand-in for the extension framework's domain-logic class ModelAdvBandedViewModelAdapterDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model {
    public class ModelAdvBandedViewModelAdapterDomainLogic {
        public static IModelList<IModelOptionsAdvBandedView> Get_ModelAdapters(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelOptionsAdvBandedView>>(node, "ModelAdapters");
        }
    }
}
