// Stand-in for the framework's enumeration ImageMode.

namespace DevExpress.ExpressApp.Model {
    public enum ImageMode {
    }
}
