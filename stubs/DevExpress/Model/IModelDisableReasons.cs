// Stand-in for the framework's model interface IModelDisableReasons.

namespace DevExpress.ExpressApp.Model {
    public interface IModelDisableReasons : IModelNode {
    }
}
