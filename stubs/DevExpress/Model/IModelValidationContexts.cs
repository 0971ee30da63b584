// Stand-in for the framework's model interface IModelValidationContexts.

namespace DevExpress.ExpressApp.Model {
    public interface IModelValidationContexts : IModelNode {
    }
}
