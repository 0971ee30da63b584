// Stand-in for the framework's business-class attribute offered by the business object editor (DevExpress.Persistent.Base).
using System;

namespace DevExpress.Persistent.Base {
    public sealed class ToolTipAttribute : Attribute {
        public ToolTipAttribute(string toolTip) { ToolTip = toolTip; }
        public string ToolTip { get; }
    }
}
