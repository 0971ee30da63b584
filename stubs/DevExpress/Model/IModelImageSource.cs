// Stand-in for the framework's model interface IModelImageSource.

namespace DevExpress.ExpressApp.Model {
    public interface IModelImageSource : IModelNode {
    }
}
