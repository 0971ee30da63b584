// Stand-in for the framework's enumeration ValidationResultType.

namespace DevExpress.Persistent.Validation {
    public enum ValidationResultType {
        Error,
    }
}
