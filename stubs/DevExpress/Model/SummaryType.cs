// Stand-in for the framework's enumeration SummaryType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public enum SummaryType {
        Default,
    }
}
