// Stand-in for the framework's enumeration HorzAlignment.

namespace DevExpress.Utils {
    public enum HorzAlignment {
        Default,
    }
}
