/*
 * Exposes the file version as a compile-time string constant.
 */
namespace DevExpress.ExpressApp.Utils {
    class Consts {
        public const string FileVersion = "13.2.9.0";
    }
}
