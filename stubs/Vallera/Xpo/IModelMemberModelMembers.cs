// Stand-in for the extension framework's model interface IModelMemberModelMembers.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Xpo.MetaData {
    public interface IModelMemberModelMembers : IModelNode {
    }
}
