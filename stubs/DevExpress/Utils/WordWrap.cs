// Stand-in for the framework's enumeration WordWrap.

namespace DevExpress.Utils {
    public enum WordWrap {
        Default,
    }
}
