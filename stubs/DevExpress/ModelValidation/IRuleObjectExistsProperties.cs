// Stand-in for the framework's interface IRuleObjectExistsProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleObjectExistsProperties {
    }
}
