// Stand-in for the framework's enumeration ToolTipIconType.
using System;
using System.Collections.Generic;

namespace DevExpress.Utils {
    public enum ToolTipIconType {
        None,
    }
}
