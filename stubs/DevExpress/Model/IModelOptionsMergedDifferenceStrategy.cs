// Stand-in for the framework's model interface IModelOptionsMergedDifferenceStrategy.

namespace DevExpress.ExpressApp.Model {
    public interface IModelOptionsMergedDifferenceStrategy : IModelNode {
    }
}
