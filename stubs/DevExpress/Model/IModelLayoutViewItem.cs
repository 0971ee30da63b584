// Stand-in for the framework's model interface IModelLayoutViewItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLayoutViewItem : IModelNode, IModelViewLayoutElement {
        IModelViewItem ViewItem { get; set; }
    }
}
