// Stand-in for the framework's enumeration ActionsToolbarVisibility.

namespace DevExpress.ExpressApp.Templates {
    public enum ActionsToolbarVisibility {
        Hide,
        Default,
    }
}
