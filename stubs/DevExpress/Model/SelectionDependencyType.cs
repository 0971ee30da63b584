// Stand-in for the framework's enumeration SelectionDependencyType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public enum SelectionDependencyType {
        Default,
    }
}
