// Stand-in for the framework's model interface IModelRuleBase.
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleBase : IModelNode, IRuleBaseProperties {
    }
}
