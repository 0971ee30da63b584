// Stand-in for the extension framework's domain-logic class ModelGridViewModelAdapterDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.ModelAdapter {
    public class ModelGridViewModelAdapterDomainLogic {
        public static IModelList<IModelOptionsGridView> Get_ModelAdapters(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelOptionsGridView>>(node, "ModelAdapters");
        }
    }
}
