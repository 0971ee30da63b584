// Stand-in for the framework's model interface IModelValidation.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelValidation : IModelNode {
        DevExpress.Persistent.Validation.IModelValidationdDefaultErrorMessageTemplates ErrorMessageTemplates { get; }
    }
}
