// Stand-in for the framework's model interface IModelPivotListView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelPivotListView : IModelNode {
    }
}
