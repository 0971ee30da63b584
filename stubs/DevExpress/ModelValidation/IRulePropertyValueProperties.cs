// Stand-in for the framework's interface IRulePropertyValueProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRulePropertyValueProperties {
    }
}
