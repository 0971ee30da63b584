// Stand-in for the framework's model interface IModelLocalizationItemBase.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLocalizationItemBase : IModelNode {
    }
}
