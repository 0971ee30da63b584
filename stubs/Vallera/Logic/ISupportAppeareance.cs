// Stand-in for the extension framework's interface ISupportAppeareance.
using System.Drawing;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface ISupportAppeareance {
        Color? BackColor { get; }
        Color? ForeColor { get; }
        FontStyle? FontStyle { get; }
        int? Height { get; }
        int? FontSize { get; }
        string ImageName { get; }
    }
}
