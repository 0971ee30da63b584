// Stand-in for the framework's model interface IModelTemplates.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplates : IModelNode {
    }
}
