// Stand-in for the framework's model interface IModelRuleCriteria.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleCriteria : IModelNode {
    }
}
