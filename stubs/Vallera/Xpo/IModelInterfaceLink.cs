// Stand-in for the extension framework's model interface IModelInterfaceLink.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Xpo.MetaData {
    public interface IModelInterfaceLink : IModelNode {
    }
}
