// Stand-in for the framework's model interface IModelWinLayoutManagerDetailViewOptions.

namespace DevExpress.ExpressApp.Model {
    public interface IModelWinLayoutManagerDetailViewOptions : IModelNode {
    }
}
