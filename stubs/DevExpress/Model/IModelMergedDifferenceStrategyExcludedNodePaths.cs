// Stand-in for the framework's model interface IModelMergedDifferenceStrategyExcludedNodePaths.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMergedDifferenceStrategyExcludedNodePaths : IModelNode {
    }
}
