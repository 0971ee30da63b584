// Stand-in for the framework's model interface IModelVariants.

namespace DevExpress.ExpressApp.Model {
    public interface IModelVariants : IModelNode {
    }
}
