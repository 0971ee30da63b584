// Stand-in for the framework's feature modules that the application requires and whose features it does not
// use (system, clone, pivot grid, reports, view variants): each is a plain module.
namespace DevExpress.ExpressApp.SystemModule {
    public class SystemModule : ModuleBase { }
}

namespace DevExpress.ExpressApp.CloneObject {
    public class CloneObjectModule : ModuleBase { }
}

namespace DevExpress.ExpressApp.PivotGrid {
    public class PivotGridModule : ModuleBase { }
}

namespace DevExpress.ExpressApp.ReportsV2 {
    public class ReportsModuleV2 : ModuleBase { }
}

namespace DevExpress.ExpressApp.ViewVariantsModule {
    public class ViewVariantsModule : ModuleBase { }
}
