// Stand-in for the framework's enumeration ViewEditMode.

namespace DevExpress.ExpressApp.Editors {
    public enum ViewEditMode {
    }
}
