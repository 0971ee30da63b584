// Stand-in for the framework's model interface IModelMergedDifference.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMergedDifference : IModelNode {
    }
}
