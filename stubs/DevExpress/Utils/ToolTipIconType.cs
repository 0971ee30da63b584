// Stand-in for the framework's enumeration ToolTipIconType.

namespace DevExpress.Utils {
    public enum ToolTipIconType {
        None,
    }
}
