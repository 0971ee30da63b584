// Stand-in for the framework's model interface IModelApplicationModelEditor.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.SystemModule {
    public interface IModelApplicationModelEditor : IModelNode {
    }
}
