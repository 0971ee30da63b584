// Stand-in for the framework's design-time flag (DevExpress.ExpressApp).
namespace DevExpress.ExpressApp {
    public static class DesignerOnlyCalculator { public static bool IsRunFromDesigner { get; set; } }
}
