// Stand-in for the framework's enumeration ColumnSortOrder.

namespace DevExpress.Data {
    public enum ColumnSortOrder {
        None,
    }
}
