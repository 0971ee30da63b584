// Stand-in for the framework's interface IRuleRequiredFieldProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleRequiredFieldProperties {
    }
}
