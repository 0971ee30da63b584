// Stand-in for the framework's model interface IModelLocalization.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLocalization : IModelNode {
    }
}
