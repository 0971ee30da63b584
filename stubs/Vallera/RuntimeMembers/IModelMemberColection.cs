// Stand-in for the extension framework's model interface IModelMemberColection.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model.Collections {
    public interface IModelMemberColection : IModelNode {
    }
}
