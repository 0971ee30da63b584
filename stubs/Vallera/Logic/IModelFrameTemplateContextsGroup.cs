// Stand-in for the extension framework's model interface IModelFrameTemplateContextsGroup.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelFrameTemplateContextsGroup : IModelNode {
    }
}
