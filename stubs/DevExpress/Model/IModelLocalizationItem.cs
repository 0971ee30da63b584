// Stand-in for the framework's model interface IModelLocalizationItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLocalizationItem : IModelNode {
    }
}
