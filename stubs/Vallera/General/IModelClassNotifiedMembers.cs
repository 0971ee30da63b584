// Stand-in for the extension framework's model interface IModelClassNotifiedMembers.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Controllers {
    public interface IModelClassNotifiedMembers : IModelNode {
    }
}
