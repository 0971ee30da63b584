// Stand-in for the framework's model interface IModelViewItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelViewItem : IModelNode {
        string Id { get; set; }
        string Caption { get; set; }
    }
}
