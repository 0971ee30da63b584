// Stand-in for the framework's model interface IModelRepositoryItemTimeEdit.

namespace DevExpress.ExpressApp.Model {
    public interface IModelRepositoryItemTimeEdit : IModelNode {
    }
}
