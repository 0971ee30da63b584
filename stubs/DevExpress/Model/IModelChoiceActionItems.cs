// Stand-in for the framework's model interface IModelChoiceActionItems.

namespace DevExpress.ExpressApp.Model {
    public interface IModelChoiceActionItems : IModelNode {
    }
}
