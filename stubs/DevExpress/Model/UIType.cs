// Stand-in for the framework's enumeration UIType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public enum UIType {
        SingleWindowSDI,
    }
}
