// Stand-in for the framework's enumeration ValueComparisonType.

namespace DevExpress.ExpressApp.Model {
    public enum ValueComparisonType {
    }
}
