// Stand-in for the framework's model interface IModelRuleRange.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleRange : IModelNode {
    }
}
