// Stand-in for the framework's model interface IModelMergedDifferenceStrategy.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMergedDifferenceStrategy : IModelNode {
    }
}
