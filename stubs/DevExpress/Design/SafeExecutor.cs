// Stand-in for the application framework's SafeExecutor (DevExpress.ExpressApp.Utils): runs a method and
// tells whether it ran without an exception.
namespace DevExpress.ExpressApp.Utils {
    public delegate void Method();

    public static class SafeExecutor {
        public static bool TryExecute(Method method) {
            try {
                method();
                return true;
            }
            catch {
                return false;
            }
        }
    }
}
