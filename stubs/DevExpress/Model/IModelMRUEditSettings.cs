// Stand-in for the framework's model interface IModelMRUEditSettings.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMRUEditSettings : IModelNode {
    }
}
