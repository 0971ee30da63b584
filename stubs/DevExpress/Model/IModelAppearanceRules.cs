// Stand-in for the framework's model interface IModelAppearanceRules.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public interface IModelAppearanceRules : IModelNode {
    }
}
