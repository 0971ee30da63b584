// Stand-in for the framework's enumeration DashboardPrintPreviewType.

namespace DevExpress.ExpressApp.Model {
    public enum DashboardPrintPreviewType {
    }
}
