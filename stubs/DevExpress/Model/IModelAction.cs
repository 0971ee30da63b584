// Stand-in for the framework's model interface IModelAction.

namespace DevExpress.ExpressApp.Model {
    public interface IModelAction : IModelNode {
        string Id { get; set; }
    }
}
