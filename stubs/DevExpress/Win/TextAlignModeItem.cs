// Stand-in for the framework's enumeration TextAlignModeItem.

namespace DevExpress.XtraLayout {
    public enum TextAlignModeItem {
        UseParentOptions,
    }
}
