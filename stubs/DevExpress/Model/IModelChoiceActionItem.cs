// Stand-in for the framework's model interface IModelChoiceActionItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelChoiceActionItem : IModelNode, IModelBaseChoiceActionItem {
    }
}
