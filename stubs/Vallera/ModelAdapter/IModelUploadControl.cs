// Stand-in for the extension framework's model interface IModelUploadControl.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.ModelAdapter {
    public interface IModelUploadControl : IModelNode {
    }
}
