// Stand-in for the framework's model interface IModelClassDefaultCriteria.

namespace DevExpress.ExpressApp.Model {
    public interface IModelClassDefaultCriteria : IModelNode {
    }
}
