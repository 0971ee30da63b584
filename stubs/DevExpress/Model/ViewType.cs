// Stand-in for the framework's enumeration ViewType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public enum ViewType {
        Default,
    }
}
