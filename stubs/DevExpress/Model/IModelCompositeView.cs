// Stand-in for the framework's model interface IModelCompositeView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelCompositeView : IModelNode {
    }
}
