// Stand-in for the extension framework's model interface IModelClassCreateExpandAbleMembers.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Controllers {
    public interface IModelClassCreateExpandAbleMembers : IModelNode {
        bool CreateExpandAbleMembers { get; set; }
    }
}
