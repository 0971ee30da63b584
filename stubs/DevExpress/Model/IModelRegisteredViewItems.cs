// Stand-in for the framework's model interface IModelRegisteredViewItems.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors {
    public interface IModelRegisteredViewItems : IModelNode {
    }
}
