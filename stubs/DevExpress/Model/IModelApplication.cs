// Stand-in for the framework's model interface IModelApplication.

namespace DevExpress.ExpressApp.Model {
    public interface IModelApplication : IModelNode {
        IModelOptions Options { get; }
        IModelBOModel BOModel { get; }
        IModelViews Views { get; }
    }
}
