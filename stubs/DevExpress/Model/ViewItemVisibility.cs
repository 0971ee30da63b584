// Stand-in for the framework's enumeration ViewItemVisibility.

namespace DevExpress.ExpressApp.Model {
    public enum ViewItemVisibility {
        ShowEmptySpace,
    }
}
