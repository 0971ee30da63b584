// Stand-in for the framework's enumeration FlowDirection.

namespace DevExpress.ExpressApp.Layout {
    public enum FlowDirection {
        Horizontal,
        Vertical,
    }
}
