// Stand-in for the framework's model interface IModelAppearanceRule.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public interface IModelAppearanceRule : IModelNode {
    }
}
