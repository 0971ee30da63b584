// Stand-in for the framework's model interface IModelWinLayoutItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelWinLayoutItem : IModelNode {
    }
}
