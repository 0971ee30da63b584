// Stand-in for the extension framework's interface IRule.

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IRule {
        string Id { get; set; }
    }
}
