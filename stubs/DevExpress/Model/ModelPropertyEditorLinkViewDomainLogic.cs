// Stand-in for the framework's domain-logic class ModelPropertyEditorLinkViewDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.SystemModule {
    public class ModelPropertyEditorLinkViewDomainLogic {
        public static IModelListView Get_LinkView(IModelNode node) {
            return ModelNode.GetOwnValue<IModelListView>(node, "LinkView");
        }
        public static IModelList<IModelListView> Get_LinkViews(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelListView>>(node, "LinkViews");
        }
    }
}
