// Stand-in for the framework's model interface IModelEditorControlSettings.

namespace DevExpress.ExpressApp.Model {
    public interface IModelEditorControlSettings : IModelNode {
    }
}
