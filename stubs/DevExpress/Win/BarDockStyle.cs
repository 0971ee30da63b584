// Stand-in for the framework's enumeration BarDockStyle.

namespace DevExpress.XtraBars {
    public enum BarDockStyle {
        Top,
    }
}
