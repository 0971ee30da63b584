// Stand-in for the framework's model interface IModelSeparator.

namespace DevExpress.ExpressApp.Model {
    public interface IModelSeparator : IModelNode, IModelViewLayoutElement {
    }
}
