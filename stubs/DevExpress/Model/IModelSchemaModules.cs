// Stand-in for the framework's model interface IModelSchemaModules.

namespace DevExpress.ExpressApp.Model {
    public interface IModelSchemaModules : IModelNode {
    }
}
