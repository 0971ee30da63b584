// Stand-in for the framework's model interface IModelDetailView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelDetailView : IModelNode {
    }
}
