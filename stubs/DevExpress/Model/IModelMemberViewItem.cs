// Stand-in for the framework's model interface IModelMemberViewItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMemberViewItem : IModelNode {
        string Id { get; set; }
    }
}
