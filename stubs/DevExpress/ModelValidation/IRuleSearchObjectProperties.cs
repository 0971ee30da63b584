// Stand-in for the framework's interface IRuleSearchObjectProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleSearchObjectProperties {
    }
}
