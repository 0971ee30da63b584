// Stand-in for the framework's interface IAppearanceRuleProperties.
using System.Drawing;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public interface IAppearanceRuleProperties {
        string TargetItems { get; }
        string Criteria { get; }
        string Method { get; }
        int Priority { get; }
        FontStyle? FontStyle { get; }
        Color? FontColor { get; }
        Color? BackColor { get; }
        ViewItemVisibility? Visibility { get; }
        bool? Enabled { get; }
    }
}
