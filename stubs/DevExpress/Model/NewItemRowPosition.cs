// Stand-in for the framework's enumeration NewItemRowPosition.

namespace DevExpress.ExpressApp.Model {
    public enum NewItemRowPosition {
    }
}
