// Stand-in for the framework's model interface IModelRegisteredPropertyEditor.

namespace DevExpress.ExpressApp.Model {
    public interface IModelRegisteredPropertyEditor : IModelNode {
    }
}
