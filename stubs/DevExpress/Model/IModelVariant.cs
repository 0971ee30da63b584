// Stand-in for the framework's model interface IModelVariant.

namespace DevExpress.ExpressApp.Model {
    public interface IModelVariant : IModelNode {
        string Id { get; set; }
    }
}
