// Stand-in for the framework's model interface IModelTemplateBarState.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateBarState : IModelNode, IModelTemplateCustomization {
    }
}
