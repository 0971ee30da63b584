// Stand-in for the framework's model interface IModelClassEx.

namespace DevExpress.ExpressApp.Model {
    public interface IModelClassEx : IModelNode {
    }
}
