// Stand-in for the extension framework's model interface IModelMemberOrphanedColection.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model.Collections {
    public interface IModelMemberOrphanedColection : IModelNode {
    }
}
