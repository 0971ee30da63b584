// Stand-in for the framework's model interface IModelOptions.

namespace DevExpress.ExpressApp.Model {
    public interface IModelOptions : IModelNode {
        bool UseServerMode { get; set; }
        IModelLayoutManagerOptions LayoutManagerOptions { get; }
    }
}
