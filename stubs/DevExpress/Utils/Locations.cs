// Stand-in for the framework's enumeration Locations.

namespace DevExpress.Utils {
    public enum Locations {
        Default,
    }
}
