// Stand-in for the extension framework's model interface IModelPropertyEditor.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.General.Model {
    public interface IModelPropertyEditor : IModelNode {
    }
}
