// Stand-in for the extension framework's enumeration FrameTemplateContext.

namespace Vallera.Persistent.Base.Logic {
    public enum FrameTemplateContext {
    }
}
