// Stand-in for the framework's enumeration VertAlignment.

namespace DevExpress.Utils {
    public enum VertAlignment {
        Default,
    }
}
