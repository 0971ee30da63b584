// Stand-in for the framework's enumeration SelectionDependencyType.

namespace DevExpress.ExpressApp.Model {
    public enum SelectionDependencyType {
    }
}
