// Stand-in for the framework's model interface IModelMergedDifferenceStrategyIncludedNodePaths.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMergedDifferenceStrategyIncludedNodePaths : IModelNode {
    }
}
