// Stand-in for the extension framework's model interface IModelMemberPersistent.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public interface IModelMemberPersistent : IModelNode {
    }
}
