// Stand-in for the framework's enumeration StringComparisonType.

namespace DevExpress.ExpressApp.Model {
    public enum StringComparisonType {
    }
}
