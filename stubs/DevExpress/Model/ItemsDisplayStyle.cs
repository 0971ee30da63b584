// Stand-in for the framework's enumeration ItemsDisplayStyle.

namespace DevExpress.ExpressApp.Model {
    public enum ItemsDisplayStyle {
        LargeIcons,
    }
}
