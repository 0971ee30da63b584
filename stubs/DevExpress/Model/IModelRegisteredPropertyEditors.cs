// Stand-in for the framework's model interface IModelRegisteredPropertyEditors.

namespace DevExpress.ExpressApp.Model {
    public interface IModelRegisteredPropertyEditors : IModelNode {
    }
}
