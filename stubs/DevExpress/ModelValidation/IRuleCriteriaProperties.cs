// Stand-in for the framework's interface IRuleCriteriaProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleCriteriaProperties {
    }
}
