// Stand-in for the framework's model interface IModelViewLayout.

namespace DevExpress.ExpressApp.Model {
    public interface IModelViewLayout : IModelNode, IModelList<IModelViewLayoutElement> {
    }
}
