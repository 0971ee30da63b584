// Stand-in for the extension framework's model interface IModelMergedDifferenceStrategies.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General {
    public interface IModelMergedDifferenceStrategies : IModelNode {
    }
}
