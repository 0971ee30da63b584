// Stand-in for the framework's model interface IModelFormState.

namespace DevExpress.ExpressApp.Model {
    public interface IModelFormState : IModelNode, IModelTemplateCustomization {
    }
}
