using DevExpress.ExpressApp.Model;
using Vallera.ExpressApp.ViewVariants;

namespace ModelAssembly.Module.Win.Attributes {
	public partial class ModelClass
        : IModelClassViewClonable {
    }
}
