// Stand-in for the extension framework's interface IAdditionalViewControlsRule.
using DevExpress.ExpressApp.Model;
using Vallera.Persistent.Base.Logic.Model;

namespace Vallera.ExpressApp.AdditionalViewControlsProvider.Logic {
    public interface IAdditionalViewControlsRule {
        string MessageProperty { get; }
        string Message { get; }
        Position Position { get; }
    }
}
