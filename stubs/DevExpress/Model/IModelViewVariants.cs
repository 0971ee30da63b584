// Stand-in for the framework's model interface IModelViewVariants.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.ViewVariantsModule {
    public interface IModelViewVariants : IModelNode {
    }
}
