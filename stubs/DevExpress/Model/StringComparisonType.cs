// Stand-in for the framework's enumeration StringComparisonType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public enum StringComparisonType {
        Default,
    }
}
