// Stand-in for the framework's model interface IModelColumnSummary.

namespace DevExpress.ExpressApp.Model {
    public interface IModelColumnSummary : IModelNode {
    }
}
