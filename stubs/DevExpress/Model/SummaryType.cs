// Stand-in for the framework's enumeration SummaryType.

namespace DevExpress.ExpressApp.Model {
    public enum SummaryType {
    }
}
