// Stand-in for the framework's model interface IModelAssemblyResourceImageSource.

namespace DevExpress.ExpressApp.Model {
    public interface IModelAssemblyResourceImageSource : IModelNode {
    }
}
