// Stand-in for the framework's enumeration GroupInterval.

namespace DevExpress.ExpressApp.Model {
    public enum GroupInterval {
    }
}
