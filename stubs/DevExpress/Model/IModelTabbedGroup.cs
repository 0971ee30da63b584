// Stand-in for the framework's model interface IModelTabbedGroup.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTabbedGroup : IModelNode, IModelViewLayoutElement, IModelList<IModelLayoutGroup> {
    }
}
