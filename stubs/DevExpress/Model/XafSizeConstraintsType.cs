// Stand-in for the framework's enumeration XafSizeConstraintsType.

namespace DevExpress.ExpressApp.Model {
    public enum XafSizeConstraintsType {
    }
}
