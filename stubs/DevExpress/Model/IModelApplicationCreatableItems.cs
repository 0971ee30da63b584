// Stand-in for the framework's model interface IModelApplicationCreatableItems.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelApplicationCreatableItems : IModelNode {
    }
}
