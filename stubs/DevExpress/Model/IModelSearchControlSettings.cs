// Stand-in for the framework's model interface IModelSearchControlSettings.

namespace DevExpress.ExpressApp.Model {
    public interface IModelSearchControlSettings : IModelNode {
    }
}
