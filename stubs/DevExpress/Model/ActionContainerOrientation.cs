// Stand-in for the framework's enumeration ActionContainerOrientation.

namespace DevExpress.ExpressApp.Model {
    public enum ActionContainerOrientation {
        Horizontal,
    }
}
