// Stand-in for the framework's model interface IModelBOModel.

namespace DevExpress.ExpressApp.Model {
    public interface IModelBOModel : IModelNode, IModelList<IModelClass> {
        IModelClass GetClass(System.Type type);
    }
}
