// Stand-in for the framework's enumeration StaticHorizontalAlign.

namespace DevExpress.ExpressApp.Model {
    public enum StaticHorizontalAlign {
        NotSet,
    }
}
