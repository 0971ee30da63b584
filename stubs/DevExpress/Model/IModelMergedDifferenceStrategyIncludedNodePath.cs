// Stand-in for the framework's model interface IModelMergedDifferenceStrategyIncludedNodePath.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMergedDifferenceStrategyIncludedNodePath : IModelNode {
    }
}
