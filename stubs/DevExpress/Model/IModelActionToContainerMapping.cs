// Stand-in for the framework's model interface IModelActionToContainerMapping.

namespace DevExpress.ExpressApp.Model {
    public interface IModelActionToContainerMapping : IModelNode {
    }
}
