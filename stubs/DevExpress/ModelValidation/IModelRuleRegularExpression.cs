// Stand-in for the framework's model interface IModelRuleRegularExpression.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleRegularExpression : IModelNode {
    }
}
