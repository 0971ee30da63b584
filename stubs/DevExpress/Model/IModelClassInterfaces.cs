// Stand-in for the framework's model interface IModelClassInterfaces.

namespace DevExpress.ExpressApp.Model {
    public interface IModelClassInterfaces : IModelNode {
    }
}
