// Stand-in for the framework's model interface IModelObjectViewMergedDifferences.

namespace DevExpress.ExpressApp.Model {
    public interface IModelObjectViewMergedDifferences : IModelNode {
    }
}
