// Stand-in for the framework's model interface IModelTemplateCustomization.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateCustomization : IModelNode {
        string Id { get; set; }
    }
}
