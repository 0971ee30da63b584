// Stand-in for the framework's model interface IModelFilterControl.

namespace DevExpress.ExpressApp.Model {
    public interface IModelFilterControl : IModelNode {
    }
}
