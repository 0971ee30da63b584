// Stand-in for the framework's model interface IModelViewValueInfos.

namespace DevExpress.ExpressApp.Model {
    public interface IModelViewValueInfos : IModelNode {
    }
}
