// Stand-in for the framework's model interface IModelLabel.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLabel : IModelNode, IModelViewLayoutElement {
    }
}
