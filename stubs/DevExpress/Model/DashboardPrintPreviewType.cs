// Stand-in for the framework's enumeration DashboardPrintPreviewType.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public enum DashboardPrintPreviewType {
        Default,
    }
}
