// Stand-in for the framework's enumeration StaticVerticalAlign.

namespace DevExpress.ExpressApp.Model {
    public enum StaticVerticalAlign {
        NotSet,
    }
}
