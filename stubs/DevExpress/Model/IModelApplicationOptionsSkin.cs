// Stand-in for the framework's model interface IModelApplicationOptionsSkin.

namespace DevExpress.ExpressApp.Model {
    public interface IModelApplicationOptionsSkin : IModelNode {
    }
}
