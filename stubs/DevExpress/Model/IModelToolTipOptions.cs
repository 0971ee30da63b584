// Stand-in for the framework's model interface IModelToolTipOptions.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public interface IModelToolTipOptions : IModelNode {
        string ToolTipTitle { get; set; }
        DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
    }
}
