// Stand-in for the framework's model interface IModelWinLayoutGroup.

namespace DevExpress.ExpressApp.Model {
    public interface IModelWinLayoutGroup : IModelNode {
    }
}
