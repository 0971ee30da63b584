// Stand-in for the framework's enumeration RibbonControlStyle.

namespace DevExpress.XtraBars.Ribbon {
    public enum RibbonControlStyle {
        Office2010,
    }
}
