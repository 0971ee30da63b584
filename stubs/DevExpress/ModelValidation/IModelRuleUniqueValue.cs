// Stand-in for the framework's model interface IModelRuleUniqueValue.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleUniqueValue : IModelNode {
    }
}
