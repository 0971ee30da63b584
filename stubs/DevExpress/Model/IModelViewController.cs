// Stand-in for the framework's model interface IModelViewController.

namespace DevExpress.ExpressApp.Model {
    public interface IModelViewController : IModelNode {
    }
}
