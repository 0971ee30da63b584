// Stand-in for the extension framework's enumeration HKeyPrefix.

namespace Vallera.Persistent.Base.ModelAdapter {
    public enum HKeyPrefix {
        Default,
    }
}
