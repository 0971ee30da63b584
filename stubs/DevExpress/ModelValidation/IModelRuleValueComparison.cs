// Stand-in for the framework's model interface IModelRuleValueComparison.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleValueComparison : IModelNode {
    }
}
