// Stand-in for the extension framework's class ModelExecutionContextsGroupDomainLogic.

namespace Vallera.Persistent.Base.Logic.Model {
    public class ModelExecutionContextsGroupDomainLogic {
    }
}
