// Stand-in for the framework's model interface IModelSchemaModule.

namespace DevExpress.ExpressApp.Model {
    public interface IModelSchemaModule : IModelNode {
    }
}
