// Stand-in for the framework's model interface IModelBaseChoiceActionItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelBaseChoiceActionItem : IModelNode {
        string Id { get; set; }
    }
}
