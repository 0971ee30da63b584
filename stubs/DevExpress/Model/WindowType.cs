// Stand-in for the framework's enumeration WindowType.

namespace DevExpress.ExpressApp.Model {
    public enum WindowType {
    }
}
