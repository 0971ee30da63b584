// Stand-in for the framework's model interface IModelPivotSettings.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Model.Core {
    public interface IModelPivotSettings : IModelNode {
    }
}
