// Stand-in for the framework's enumeration RibbonFormStyle.

namespace DevExpress.XtraBars.Ribbon {
    public enum RibbonFormStyle {
        Ribbon,
    }
}
