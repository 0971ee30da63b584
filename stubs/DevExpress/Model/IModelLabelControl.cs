// Stand-in for the framework's model interface IModelLabelControl.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Model.Core {
    public interface IModelLabelControl : IModelNode {
    }
}
