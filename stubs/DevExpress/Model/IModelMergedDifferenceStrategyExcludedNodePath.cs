// Stand-in for the framework's model interface IModelMergedDifferenceStrategyExcludedNodePath.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMergedDifferenceStrategyExcludedNodePath : IModelNode {
    }
}
