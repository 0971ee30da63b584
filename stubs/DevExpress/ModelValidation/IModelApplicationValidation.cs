// Stand-in for the framework's model interface IModelApplicationValidation.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelApplicationValidation : IModelNode {
        IModelValidation Validation { get; }
    }
}
