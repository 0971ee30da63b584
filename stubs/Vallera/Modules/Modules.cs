// Stand-in for the extension framework's modules that the application requires; each is a plain module.
using DevExpress.ExpressApp;

namespace Vallera.ExpressApp.ImportWizard {
    public class ImportWizardModule : ModuleBase { }
}

namespace Vallera.ExpressApp.ViewVariants {
    public class ValleraViewVariantsModule : ModuleBase { }
}

namespace Vallera.ExpressApp.AdditionalViewControlsProvider {
    public class AdditionalViewControlsModule : ModuleBase { }
}
