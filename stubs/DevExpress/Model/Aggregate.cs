// Stand-in for the framework's enumeration Aggregate.

namespace DevExpress.ExpressApp.Model {
    public enum Aggregate {
    }
}
