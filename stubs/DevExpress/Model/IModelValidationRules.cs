// Stand-in for the framework's model interface IModelValidationRules.

namespace DevExpress.ExpressApp.Model {
    public interface IModelValidationRules : IModelNode {
    }
}
