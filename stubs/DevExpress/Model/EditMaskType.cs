// Stand-in for the framework's enumeration EditMaskType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Editors {
    public enum EditMaskType {
        Default,
    }
}
