// Stand-in for the framework's model interface IModelActionDesignContainerMapping.

namespace DevExpress.ExpressApp.Model {
    public interface IModelActionDesignContainerMapping : IModelNode {
    }
}
