// Stand-in for the application framework's toolbox constants (XafAssemblyInfo).
namespace DevExpress.ExpressApp.Model {
    public static class XafAssemblyInfo {
        public const string TabSystem = "System";
    }
}
