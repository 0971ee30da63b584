// Stand-in for the framework's model interface IModelRuleStringComparison.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleStringComparison : IModelNode {
    }
}
