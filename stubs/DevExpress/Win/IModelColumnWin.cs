// Stand-in for the framework's model interface IModelColumnWin.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.SystemModule {
    public interface IModelColumnWin : IModelNode {
    }
}
