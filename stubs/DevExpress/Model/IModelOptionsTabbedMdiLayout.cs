// Stand-in for the framework's model interface IModelOptionsTabbedMdiLayout.

namespace DevExpress.ExpressApp.Model {
    public interface IModelOptionsTabbedMdiLayout : IModelNode {
    }
}
