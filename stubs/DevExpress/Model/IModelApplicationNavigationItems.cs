// Stand-in for the framework's model interface IModelApplicationNavigationItems.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelApplicationNavigationItems : IModelNode {
    }
}
