// Stand-in for the extension framework's model interface IModelMemberEx.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public interface IModelMemberEx : IModelNode {
    }
}
