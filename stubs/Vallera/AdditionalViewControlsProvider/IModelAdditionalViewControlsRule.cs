// Stand-in for the extension framework's model interface IModelAdditionalViewControlsRule.
using DevExpress.ExpressApp.Model;
using Vallera.Persistent.Base.Logic.Model;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Model {
    public interface IModelAdditionalViewControlsRule : IModelNode, IRule {
    }
}
