// Stand-in for the framework's model interface IModelDetailView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelDetailView : IModelNode, IModelObjectView {
        IModelViewItems Items { get; }
        IModelViewLayout Layout { get; }
        bool FreezeLayout { get; set; }
        string ObjectCaptionFormat { get; set; }
    }
}
