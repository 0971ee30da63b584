// Stand-in for the framework's model interface IModelNavigationItemsVariantSettings.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.ViewVariantsModule {
    public interface IModelNavigationItemsVariantSettings : IModelNode {
    }
}
