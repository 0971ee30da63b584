// Stand-in for the framework's model interface IModelLayoutItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLayoutItem : IModelNode {
    }
}
