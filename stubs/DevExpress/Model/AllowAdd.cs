// Stand-in for the framework's enumeration AllowAdd.

namespace DevExpress.ExpressApp.Model {
    public enum AllowAdd {
    }
}
