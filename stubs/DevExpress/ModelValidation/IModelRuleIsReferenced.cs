// Stand-in for the framework's model interface IModelRuleIsReferenced.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleIsReferenced : IModelNode {
    }
}
