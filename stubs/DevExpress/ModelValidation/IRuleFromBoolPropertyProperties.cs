// Stand-in for the framework's interface IRuleFromBoolPropertyProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleFromBoolPropertyProperties {
    }
}
