// Stand-in for the framework's model interface IModelTemplateNavBarCustomization.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateNavBarCustomization : IModelNode, IModelTemplateCustomization {
    }
}
