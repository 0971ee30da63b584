// Stand-in for the framework's validation module (DevExpress.ExpressApp.Validation.ValidationModule): every
// object space of the application checks the objects it is about to save against their Save rules.
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    public class ValidationModule : ModuleBase {
        public override void Setup(XafApplication application) {
            base.Setup(application);
            application.ObjectSpaceCreated += (sender, e) => e.ObjectSpace.Committing += (objectSpace, args) => {
                foreach(object obj in ((IObjectSpace)objectSpace).ModifiedObjects) Validator.Validate(obj, DefaultContexts.Save);
            };
        }
    }
}
