// Stand-in for the framework's enumeration Trimming.

namespace DevExpress.Utils {
    public enum Trimming {
    }
}
