// Stand-in for the extension framework's model interface IModelClassModifyObjectSpace.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Controllers {
    public interface IModelClassModifyObjectSpace : IModelNode {
        bool ModifyObjectSpace { get; set; }
    }
}
