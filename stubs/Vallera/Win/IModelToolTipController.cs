// Stand-in for the extension framework's model interface IModelToolTipController.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Win.SystemModule.ToolTip {
    public interface IModelToolTipController : IModelNode {
    }
}
