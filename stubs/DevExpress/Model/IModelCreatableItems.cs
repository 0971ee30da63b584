// Stand-in for the framework's model interface IModelCreatableItems.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelCreatableItems : IModelNode {
    }
}
