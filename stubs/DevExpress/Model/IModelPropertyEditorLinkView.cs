// Stand-in for the framework's model interface IModelPropertyEditorLinkView.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelPropertyEditorLinkView : IModelNode {
    }
}
