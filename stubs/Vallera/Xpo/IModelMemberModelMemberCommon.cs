// Stand-in for the extension framework's model interface IModelMemberModelMemberCommon.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Xpo.MetaData {
    public interface IModelMemberModelMemberCommon : IModelNode {
    }
}
