// Stand-in for the framework's interface IRuleCombinationOfPropertiesIsUniqueProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleCombinationOfPropertiesIsUniqueProperties {
    }
}
