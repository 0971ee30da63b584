// Stand-in for the framework's model interface IModelRootNavigationItems.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelRootNavigationItems : IModelNode {
    }
}
