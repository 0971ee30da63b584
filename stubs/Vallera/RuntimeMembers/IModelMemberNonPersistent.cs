// Stand-in for the extension framework's model interface IModelMemberNonPersistent.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public interface IModelMemberNonPersistent : IModelNode {
    }
}
