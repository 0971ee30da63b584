// Stand-in for the framework's model interface IModelActionValidationContexts.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelActionValidationContexts : IModelNode {
    }
}
