// Stand-in for the extension framework's model interface IModelFrameTemplateContexts.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelFrameTemplateContexts : IModelNode {
    }
}
