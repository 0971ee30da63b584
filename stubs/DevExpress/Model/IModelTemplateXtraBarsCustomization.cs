// Stand-in for the framework's model interface IModelTemplateXtraBarsCustomization.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateXtraBarsCustomization : IModelNode, IModelTemplateCustomization {
    }
}
