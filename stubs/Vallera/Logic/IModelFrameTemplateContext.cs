// Stand-in for the extension framework's model interface IModelFrameTemplateContext.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelFrameTemplateContext : IModelNode {
    }
}
