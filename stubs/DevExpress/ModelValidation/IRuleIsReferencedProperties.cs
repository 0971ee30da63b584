// Stand-in for the framework's interface IRuleIsReferencedProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleIsReferencedProperties {
    }
}
