// Stand-in for the framework's model interface IModelSearchControllerSettings.

namespace DevExpress.ExpressApp.Model {
    public interface IModelSearchControllerSettings : IModelNode {
    }
}
