// Stand-in for the extension framework's class ModelClassMembersConverter.

namespace Vallera.Persistent.Base.RuntimeMembers.Model {
    public class ModelClassMembersConverter {
    }
}
