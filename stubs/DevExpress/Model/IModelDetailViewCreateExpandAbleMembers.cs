// Stand-in for the framework's model interface IModelDetailViewCreateExpandAbleMembers.

namespace DevExpress.ExpressApp.Model {
    public interface IModelDetailViewCreateExpandAbleMembers : IModelNode {
    }
}
