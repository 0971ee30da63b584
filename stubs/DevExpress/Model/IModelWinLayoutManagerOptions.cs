// Stand-in for the framework's model interface IModelWinLayoutManagerOptions.

namespace DevExpress.ExpressApp.Model {
    public interface IModelWinLayoutManagerOptions : IModelNode {
    }
}
