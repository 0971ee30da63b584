// Stand-in for the framework's model interface IModelConditionalAppearance.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public interface IModelConditionalAppearance : IModelNode {
    }
}
