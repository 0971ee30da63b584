// Stand-in for the extension framework's enumeration ActionsToolbarVisibility.

namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public enum ActionsToolbarVisibility {
        Hide,
        Default,
    }
}
