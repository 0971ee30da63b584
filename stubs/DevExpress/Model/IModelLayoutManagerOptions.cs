// Stand-in for the framework's model interface IModelLayoutManagerOptions.
using DevExpress.Utils;

namespace DevExpress.ExpressApp.Model {
    public interface IModelLayoutManagerOptions : IModelNode {
        string CaptionColon { get; set; }
        bool EnableCaptionColon { get; set; }
        Locations CaptionLocation { get; set; }
        HorzAlignment CaptionHorizontalAlignment { get; set; }
        VertAlignment CaptionVerticalAlignment { get; set; }
        WordWrap CaptionWordWrap { get; set; }
    }
}
