// Stand-in for the framework's model interface IModelTemplateBarItemBase.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateBarItemBase : IModelNode, IModelTemplateCustomization {
    }
}
