// Stand-in for the framework's enumeration HKeyPrefix.

namespace DevExpress.Utils {
    public enum HKeyPrefix {
    }
}
