// Stand-in for the framework's model interface IModelLayoutGroup.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLayoutGroup : IModelNode {
    }
}
