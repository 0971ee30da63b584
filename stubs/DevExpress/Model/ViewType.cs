// Stand-in for the framework's enumeration ViewType.

namespace DevExpress.ExpressApp.Model {
    public enum ViewType {
    }
}
