// Stand-in for the extension framework's model interface IModelMemberCalculated.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public interface IModelMemberCalculated : IModelNode {
    }
}
