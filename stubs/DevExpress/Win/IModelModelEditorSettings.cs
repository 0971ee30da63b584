// Stand-in for the framework's model interface IModelModelEditorSettings.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.SystemModule {
    public interface IModelModelEditorSettings : IModelNode {
    }
}
