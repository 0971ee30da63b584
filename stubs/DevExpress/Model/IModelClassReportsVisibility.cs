// Stand-in for the framework's model interface IModelClassReportsVisibility.

namespace DevExpress.ExpressApp.Model {
    public interface IModelClassReportsVisibility : IModelNode {
    }
}
