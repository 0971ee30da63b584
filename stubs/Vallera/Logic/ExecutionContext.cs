// Stand-in for the extension framework's enumeration ExecutionContext.

namespace Vallera.Persistent.Base.Logic.Model {
    public enum ExecutionContext {
    }
}
