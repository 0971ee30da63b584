// Stand-in for the framework's enumeration EditMaskType.

namespace DevExpress.ExpressApp.Editors {
    public enum EditMaskType {
        Default,
    }
}
