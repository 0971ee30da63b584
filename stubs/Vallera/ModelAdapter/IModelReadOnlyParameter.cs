// Stand-in for the extension framework's model interface IModelReadOnlyParameter.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelReadOnlyParameter : IModelNode {
    }
}
