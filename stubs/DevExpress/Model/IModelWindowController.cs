// Stand-in for the framework's model interface IModelWindowController.

namespace DevExpress.ExpressApp.Model {
    public interface IModelWindowController : IModelNode {
    }
}
