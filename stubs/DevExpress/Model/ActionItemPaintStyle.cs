// Stand-in for the framework's enumeration ActionItemPaintStyle.

namespace DevExpress.ExpressApp.Model {
    public enum ActionItemPaintStyle {
        Default,
    }
}
