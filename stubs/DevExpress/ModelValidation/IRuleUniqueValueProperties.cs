// Stand-in for the framework's interface IRuleUniqueValueProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleUniqueValueProperties {
    }
}
