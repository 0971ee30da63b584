// Stand-in for the framework's model interface IModelXafLayoutControl.

namespace DevExpress.ExpressApp.Model {
    public interface IModelXafLayoutControl : IModelNode {
    }
}
