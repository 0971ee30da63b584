// Stand-in for the framework's model interface IModelColumnSummaryItem.

namespace DevExpress.ExpressApp.Model {
    public interface IModelColumnSummaryItem : IModelNode {
    }
}
