// Stand-in for the framework's model interface IModelLocalizationGroup.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLocalizationGroup : IModelNode {
    }
}
