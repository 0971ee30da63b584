/*
 * Holds a version string as a compile-time constant for the utilities namespace.
 */
namespace DevExpress.ExpressApp.Utils {
    internal class Consts {
        public const string FileVersion = "13.2.9.0";
    }
}
