// Stand-in for the framework's enumeration DockVisibility.

namespace DevExpress.XtraBars.Docking {
    public enum DockVisibility {
        Visible,
    }
}
