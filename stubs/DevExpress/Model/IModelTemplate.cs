// Stand-in for the framework's model interface IModelTemplate.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplate : IModelNode {
        string Id { get; set; }
    }
}
