// Stand-in for the framework's enumeration TextAlignModeGroup.

namespace DevExpress.XtraLayout {
    public enum TextAlignModeGroup {
        UseParentOptions,
    }
}
