// Stand-in for the framework's model interface IModelView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelView : IModelNode {
        string Id { get; set; }
    }
}
