// Stand-in for the framework's model interface IModelObjectViewModifyObjectSpace.

namespace DevExpress.ExpressApp.Model {
    public interface IModelObjectViewModifyObjectSpace : IModelNode {
    }
}
