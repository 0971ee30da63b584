// Stand-in for the framework's model interface IModelValidationdDefaultErrorMessageTemplates.
using DevExpress.ExpressApp.Model;

namespace DevExpress.Persistent.Validation {
    public interface IModelValidationdDefaultErrorMessageTemplates : IModelNode {
    }
}
