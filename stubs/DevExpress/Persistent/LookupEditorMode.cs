// Stand-in for the framework's enumeration LookupEditorMode.

namespace DevExpress.Persistent.Base {
    public enum LookupEditorMode {
        Auto,
    }
}
