// Stand-in for the extension framework's model interface IModelAdditionalViewControlsRule.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Model {
    public interface IModelAdditionalViewControlsRule : IModelNode, Vallera.Persistent.Base.Logic.Model.IRule {
    }
}
