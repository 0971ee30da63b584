// Stand-in for the framework's model interface IModelOptionsWin.

namespace DevExpress.ExpressApp.Model {
    public interface IModelOptionsWin : IModelNode {
    }
}
