// Stand-in for the framework's model interface IModelRuleRequiredField.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleRequiredField : IModelNode {
    }
}
