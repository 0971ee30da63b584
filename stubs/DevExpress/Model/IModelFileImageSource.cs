// Stand-in for the framework's model interface IModelFileImageSource.

namespace DevExpress.ExpressApp.Model {
    public interface IModelFileImageSource : IModelNode {
    }
}
