// Stand-in for the framework's enumeration ValueComparisonType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public enum ValueComparisonType {
        Default,
    }
}
