// Stand-in for the framework's model interface IModelTemplateWin.

namespace DevExpress.ExpressApp.Model {
    public interface IModelTemplateWin : IModelNode {
    }
}
