// Stand-in for the extension framework's model interface IModelTypesInfoProvider.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General {
    public interface IModelTypesInfoProvider : IModelNode {
    }
}
