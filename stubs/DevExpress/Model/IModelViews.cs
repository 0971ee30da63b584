// Stand-in for the framework's model interface IModelViews.

namespace DevExpress.ExpressApp.Model {
    public interface IModelViews : IModelNode, IModelList<IModelView> {
    }
}
