// Stand-in for the framework's model interface IModelViewLayoutElement.

namespace DevExpress.ExpressApp.Model {
    public interface IModelViewLayoutElement : IModelNode {
        string Id { get; set; }
    }
}
