// Stand-in for the framework's enumeration XafSizeConstraintsType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public enum XafSizeConstraintsType {
        Default,
    }
}
