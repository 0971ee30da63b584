// Stand-in for the framework's model interface IModelLayoutGroup.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLayoutGroup : IModelNode, IModelViewLayoutElement, IModelList<IModelViewLayoutElement> {
        DevExpress.ExpressApp.Layout.FlowDirection Direction { get; set; }
        string Caption { get; set; }
        bool? ShowCaption { get; set; }
    }
}
