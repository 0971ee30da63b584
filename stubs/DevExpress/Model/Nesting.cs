// Stand-in for the framework's enumeration Nesting.

namespace DevExpress.ExpressApp.Model {
    public enum Nesting {
    }
}
