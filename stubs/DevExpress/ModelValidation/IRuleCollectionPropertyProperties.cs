// Stand-in for the framework's interface IRuleCollectionPropertyProperties.

namespace DevExpress.ExpressApp.Validation {
    public interface IRuleCollectionPropertyProperties {
    }
}
