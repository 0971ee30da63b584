// Stand-in for the framework's enumeration WindowType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public enum WindowType {
        Default,
    }
}
