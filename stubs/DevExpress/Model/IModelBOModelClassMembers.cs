// Stand-in for the framework's model interface IModelBOModelClassMembers.

namespace DevExpress.ExpressApp.Model {
    public interface IModelBOModelClassMembers : IModelNode, IModelList<IModelMember> {
    }
}
