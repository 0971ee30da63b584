// Stand-in for the extension framework's model interface IModelMergedViewValueInfo.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelMergedViewValueInfo : IModelNode {
    }
}
