// Stand-in for the framework's model interface IModelStaticText.

namespace DevExpress.ExpressApp.Model {
    public interface IModelStaticText : IModelNode, IModelViewItem {
    }
}
