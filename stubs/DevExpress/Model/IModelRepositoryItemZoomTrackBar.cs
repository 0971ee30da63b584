// Stand-in for the framework's model interface IModelRepositoryItemZoomTrackBar.

namespace DevExpress.ExpressApp.Model {
    public interface IModelRepositoryItemZoomTrackBar : IModelNode {
    }
}
