// Stand-in for the extension framework's model interface IModelLogicWrapper.
using DevExpress.ExpressApp.Model;

namespace Vallera.Persistent.Base.Logic.Model {
    public interface IModelLogicWrapper : IModelNode {
    }
}
