// Stand-in for the framework's model interface IModelImageSources.

namespace DevExpress.ExpressApp.Model {
    public interface IModelImageSources : IModelNode {
    }
}
