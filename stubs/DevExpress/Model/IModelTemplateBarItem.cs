// Stand-in for the framework's model interface IModelTemplateBarItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateBarItem : IModelNode, IModelTemplateCustomization {
    }
}
