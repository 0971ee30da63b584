// Stand-in for the framework's model interface IModelSplitter.

namespace DevExpress.ExpressApp.Model {
    public interface IModelSplitter : IModelNode, IModelViewLayoutElement {
    }
}
