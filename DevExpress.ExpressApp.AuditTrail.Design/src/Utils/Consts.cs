/*
 * Holds a file version string as an internal compile-time constant.
 */
namespace DevExpress.ExpressApp.Utils {
    internal class Consts {
        public const string FileVersion = "13.2.9.0";
    }
}
