// Stand-in for the framework's model interface IModelListViewViewClonable.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListViewViewClonable : IModelNode {
    }
}
