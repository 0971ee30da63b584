// Stand-in for the framework's model interface IModelRuleFromBoolProperty.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleFromBoolProperty : IModelNode {
    }
}
