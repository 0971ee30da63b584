// Stand-in for the extension framework's model interface IModelClassViewClonable.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.ViewVariants {
    public interface IModelClassViewClonable : IModelNode {
        bool IsViewClonable { get; set; }
        bool DeleteViewOnRename { get; set; }
        bool DeleteViewOnDelete { get; set; }
    }
}
