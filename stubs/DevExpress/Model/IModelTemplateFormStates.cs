// Stand-in for the framework's model interface IModelTemplateFormStates.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateFormStates : IModelNode {
    }
}
