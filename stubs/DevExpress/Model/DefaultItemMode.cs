// Stand-in for the framework's enumeration DefaultItemMode.

namespace DevExpress.ExpressApp.Model {
    public enum DefaultItemMode {
    }
}
