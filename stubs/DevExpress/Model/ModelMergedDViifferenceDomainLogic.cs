// Stand-in for the framework's domain-logic class ModelMergedDViifferenceDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelMergedDViifferenceDomainLogic {
        public static IModelList<IModelMergedDifferenceStrategy> Get_Strategies(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelMergedDifferenceStrategy>>(node, "Strategies");
        }
        public static IModelMergedDifferenceStrategy Get_Strategy(IModelNode node) {
            return ModelNode.GetOwnValue<IModelMergedDifferenceStrategy>(node, "Strategy");
        }
        public static IModelList<IModelObjectView> Get_Views(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelObjectView>>(node, "Views");
        }
    }
}
