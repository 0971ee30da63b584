// Stand-in for the extension framework's enumeration ViewEditMode.

namespace Vallera.Persistent.Base.Logic.Model {
    public enum ViewEditMode {
        Default,
    }
}
