// Stand-in for the framework's model interface IModelReason.

namespace DevExpress.ExpressApp.Model {
    public interface IModelReason : IModelNode {
        string Id { get; set; }
    }
}
