// Stand-in for the framework's enumeration TargetObjectsCriteriaMode.

namespace DevExpress.ExpressApp.Model {
    public enum TargetObjectsCriteriaMode {
    }
}
