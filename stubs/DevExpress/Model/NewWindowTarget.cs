// Stand-in for the framework's enumeration NewWindowTarget.

namespace DevExpress.ExpressApp.Model {
    public enum NewWindowTarget {
        Default,
    }
}
