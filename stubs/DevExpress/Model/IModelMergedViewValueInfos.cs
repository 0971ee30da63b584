// Stand-in for the framework's model interface IModelMergedViewValueInfos.

namespace DevExpress.ExpressApp.Model {
    public interface IModelMergedViewValueInfos : IModelNode {
    }
}
