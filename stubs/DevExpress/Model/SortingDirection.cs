// Stand-in for the framework's enumeration SortingDirection.

namespace DevExpress.ExpressApp.Model {
    public enum SortingDirection {
    }
}
