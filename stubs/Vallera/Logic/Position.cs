// Stand-in for the extension framework's enumeration Position.

namespace Vallera.Persistent.Base.Logic.Model {
    public enum Position {
    }
}
