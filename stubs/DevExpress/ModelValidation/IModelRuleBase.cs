// Stand-in for the framework's model interface IModelRuleBase.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleBase : IModelNode, DevExpress.Persistent.Validation.IRuleBaseProperties {
    }
}
