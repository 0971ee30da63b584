// Stand-in for the extension framework's model interface IModelMemberDataStoreForeignKeyCreated.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model {
    public interface IModelMemberDataStoreForeignKeyCreated : IModelNode {
    }
}
