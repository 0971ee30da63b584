// Stand-in for the framework's model interface IModelObjectView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelObjectView : IModelNode, IModelView {
        IModelClass ModelClass { get; set; }
    }
}
