// Stand-in for the framework's interface IRuleRangeProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleRangeProperties {
    }
}
