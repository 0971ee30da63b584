// Stand-in for the extension framework's model interface IModelMemberOneToManyCollection.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.RuntimeMembers.Model.Collections {
    public interface IModelMemberOneToManyCollection : IModelNode {
    }
}
