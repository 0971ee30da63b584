// Stand-in for the framework's enumeration ImageSizeMode.

namespace DevExpress.Persistent.Base {
    public enum ImageSizeMode {
        Zoom,
        Normal,
    }
}
