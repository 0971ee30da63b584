// Stand-in for the framework's enumeration DockingStyle.

namespace DevExpress.XtraBars.Docking {
    public enum DockingStyle {
        Left,
    }
}
