// Stand-in for the framework's enumeration NavigationStyle.

namespace DevExpress.ExpressApp.Model {
    public enum NavigationStyle {
        NavBar,
    }
}
