// Stand-in for the application framework's assembly constants (AssemblyInfo); the values are the
// ones the project's own type names carry.
namespace DevExpress.ExpressApp.Model {
    public static class AssemblyInfo {
        public const string Version = "13.2.9.0";
        public const string VersionSuffix = ".v13.2";
        public const string PublicKeyToken = "b88d1754d700e49a";
    }
}
