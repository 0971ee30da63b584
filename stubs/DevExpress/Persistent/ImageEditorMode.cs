// Stand-in for the framework's enumeration ImageEditorMode.

namespace DevExpress.Persistent.Base {
    public enum ImageEditorMode {
        DropDownEdit,
        DropDownPictureEdit,
        PictureEdit,
    }
}
