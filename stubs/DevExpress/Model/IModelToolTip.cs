// Stand-in for the framework's model interface IModelToolTip.

namespace DevExpress.ExpressApp.Model {
    public interface IModelToolTip : IModelNode {
        string ToolTip { get; set; }
    }
}
