// Stand-in for the framework's model interface IModelValidation.
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelValidation : IModelNode {
        IModelValidationRules Rules { get; }
        IModelValidationdDefaultErrorMessageTemplates ErrorMessageTemplates { get; }
    }
}
