// Stand-in for the framework's model interface IModelNodeEnabled.

namespace DevExpress.ExpressApp.Model {
    public interface IModelNodeEnabled : IModelNode {
    }
}
