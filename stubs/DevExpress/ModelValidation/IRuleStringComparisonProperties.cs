// Stand-in for the framework's interface IRuleStringComparisonProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleStringComparisonProperties {
    }
}
