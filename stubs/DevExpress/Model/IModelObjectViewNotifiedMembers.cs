// Stand-in for the framework's model interface IModelObjectViewNotifiedMembers.

namespace DevExpress.ExpressApp.Model {
    public interface IModelObjectViewNotifiedMembers : IModelNode {
    }
}
