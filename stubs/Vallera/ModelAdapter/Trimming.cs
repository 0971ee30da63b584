// Stand-in for the extension framework's enumeration Trimming.

namespace Vallera.Persistent.Base.ModelAdapter {
    public enum Trimming {
        Default,
    }
}
