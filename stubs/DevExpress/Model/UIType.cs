// Stand-in for the framework's enumeration UIType.

namespace DevExpress.ExpressApp.Model {
    public enum UIType {
        SingleWindowSDI,
    }
}
