// Stand-in for the extension framework's model interface IModelMemberModelMemberAdditionalMember.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Xpo.MetaData {
    public interface IModelMemberModelMemberAdditionalMember : IModelNode {
    }
}
