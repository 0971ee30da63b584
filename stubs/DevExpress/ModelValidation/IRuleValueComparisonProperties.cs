// Stand-in for the framework's interface IRuleValueComparisonProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleValueComparisonProperties {
    }
}
