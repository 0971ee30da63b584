// Stand-in for the framework's model interface IModelTemplateBar.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateBar : IModelNode, IModelTemplateCustomization {
    }
}
