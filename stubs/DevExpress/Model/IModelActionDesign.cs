// Stand-in for the framework's model interface IModelActionDesign.

namespace DevExpress.ExpressApp.Model {
    public interface IModelActionDesign : IModelNode {
    }
}
