// Stand-in for the framework's model interface IModelValidationContext.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelValidationContext : IModelNode {
        string Id { get; set; }
    }
}
