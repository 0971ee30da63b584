// Stand-in for the framework's interface IRuleSupportsCollectionAggregatesProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleSupportsCollectionAggregatesProperties {
    }
}
