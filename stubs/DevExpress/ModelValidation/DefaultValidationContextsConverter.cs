// Stand-in for the framework's class DefaultValidationContextsConverter.

namespace DevExpress.ExpressApp.Validation {
    public class DefaultValidationContextsConverter {
    }
}
