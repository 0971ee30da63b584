// Stand-in for the framework's enumeration ValidationResultType.
using System;
using System.Collections.Generic;

namespace DevExpress.Persistent.Validation {
    public enum ValidationResultType {
        Error,
    }
}
