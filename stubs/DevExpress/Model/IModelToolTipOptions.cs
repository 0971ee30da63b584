// Stand-in for the framework's model interface IModelToolTipOptions.
using DevExpress.Utils;

namespace DevExpress.ExpressApp.Model {
    public interface IModelToolTipOptions : IModelNode {
        string ToolTipTitle { get; set; }
        ToolTipIconType ToolTipIconType { get; set; }
    }
}
