// Stand-in for the framework's model interface IModelNavigationItems.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelNavigationItems : IModelNode {
    }
}
