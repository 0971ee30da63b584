// Stand-in for the framework's interface IRuleRegularExpressionProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleRegularExpressionProperties {
    }
}
