// Stand-in for the framework's enumeration MasterDetailMode.

namespace DevExpress.ExpressApp.Model {
    public enum MasterDetailMode {
        ListViewOnly,
    }
}
