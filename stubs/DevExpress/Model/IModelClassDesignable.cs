// Stand-in for the framework's model interface IModelClassDesignable.

namespace DevExpress.ExpressApp.Model {
    public interface IModelClassDesignable : IModelNode {
    }
}
