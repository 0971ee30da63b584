// Stand-in for the framework's model interface IModelMergedDifferences.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMergedDifferences : IModelNode {
    }
}
