// Stand-in for the framework's model interface IModelClassCloneable.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.CloneObject {
    public interface IModelClassCloneable : IModelNode {
        bool IsCloneable { get; set; }
    }
}
