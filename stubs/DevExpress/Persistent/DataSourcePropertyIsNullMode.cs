// Stand-in for the framework's enumeration DataSourcePropertyIsNullMode.

namespace DevExpress.Persistent.Base {
    public enum DataSourcePropertyIsNullMode {
    }
}
