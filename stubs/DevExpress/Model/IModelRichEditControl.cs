// Stand-in for the framework's model interface IModelRichEditControl.

namespace DevExpress.ExpressApp.Model {
    public interface IModelRichEditControl : IModelNode {
    }
}
