// Stand-in for the extension framework's model interface IModelMemberModelMember.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public interface IModelMemberModelMember : IModelNode {
    }
}
