// Stand-in for the extension framework's model interface IModelOptionMemberPersistent.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public interface IModelOptionMemberPersistent : IModelNode {
    }
}
