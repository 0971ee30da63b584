// Stand-in for the framework's enumeration ViewsOrder.

namespace DevExpress.ExpressApp.Model {
    public enum ViewsOrder {
        ListViewAndDetailView,
    }
}
