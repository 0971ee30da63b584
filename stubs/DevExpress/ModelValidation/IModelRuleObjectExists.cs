// Stand-in for the framework's model interface IModelRuleObjectExists.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleObjectExists : IModelNode {
    }
}
