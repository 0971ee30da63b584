/*
 * Backs a tabbed group of a view layout as a node list whose children are typed as layout groups.
 * Its own settings, such as multi-line tabs, flow direction, relative size and caption options,
 * are named values on the node. Each of the four caption settings has an instance calculator that
 * hands the node to ModelLayoutElementWithCaptionOptionsLogic. A static wrapper takes a plain
 * ModelNode and returns that result as object.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;

/// <summary>
/// Deriving from ModelNodeList of IModelLayoutGroup types the held children as layout groups rather
/// than arbitrary nodes.
/// </summary>
public class ModelTabbedGroup : ModelNodeList<IModelLayoutGroup>, IModelTabbedGroup {
    [Category("Appearance")]
    public bool MultiLine {
        get { return GetValue<bool>("MultiLine"); }
        set { SetValue("MultiLine", value); }
    }

    /// <summary>
    /// Vertical is declared as the default direction. The type is written fully qualified.
    /// </summary>
    [DefaultValue(DevExpress.ExpressApp.Layout.FlowDirection.Vertical)]
    [Category("Behavior")]
    public DevExpress.ExpressApp.Layout.FlowDirection Direction {
        get { return GetValue<DevExpress.ExpressApp.Layout.FlowDirection>("Direction"); }
        set { SetValue("Direction", value); }
    }

    [Category("Layout")]
    public double RelativeSize {
        get { return GetValue<double>("RelativeSize"); }
        set { SetValue("RelativeSize", value); }
    }

    /// <summary>
    /// Localizable marks the caption text for translation.
    /// </summary>
    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue("Caption", value); }
    }

    /// <summary>
    /// Nullable, so the node can store no explicit choice as well as true or false.
    /// </summary>
    [Category("Behavior")]
    public bool? ShowCaption {
        get { return GetValue<bool?>("ShowCaption"); }
        set { SetValue("ShowCaption", value); }
    }

    [Category("Appearance")]
    public Locations CaptionLocation {
        get { return GetValue<Locations>("CaptionLocation"); }
        set { SetValue("CaptionLocation", value); }
    }

    [Category("Appearance")]
    public HorzAlignment CaptionHorizontalAlignment {
        get { return GetValue<HorzAlignment>("CaptionHorizontalAlignment"); }
        set { SetValue("CaptionHorizontalAlignment", value); }
    }

    [Category("Appearance")]
    public VertAlignment CaptionVerticalAlignment {
        get { return GetValue<VertAlignment>("CaptionVerticalAlignment"); }
        set { SetValue("CaptionVerticalAlignment", value); }
    }

    [Category("Appearance")]
    public WordWrap CaptionWordWrap {
        get { return GetValue<WordWrap>("CaptionWordWrap"); }
        set { SetValue("CaptionWordWrap", value); }
    }

    public ModelTabbedGroup(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelTabbedGroup_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTabbedGroup(nodeInfo, nodeId);
    }

    /// <summary>
    /// Returns whatever ModelLayoutElementWithCaptionOptionsLogic derives for this group. The three
    /// calculators below follow the same pattern for their settings.
    /// </summary>
    public Locations GetCaptionLocationCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionLocation(this);
    }

    /// <summary>
    /// Casts to ModelTabbedGroup, which throws InvalidCastException for any other node type, and
    /// boxes the enum result into object.
    /// </summary>
    public static object GetStaticCaptionLocationCalculator(ModelNode node) {
        return ((ModelTabbedGroup)node).GetCaptionLocationCalculator();
    }

    public HorzAlignment GetCaptionHorizontalAlignmentCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionHorizontalAlignment(this);
    }

    public static object GetStaticCaptionHorizontalAlignmentCalculator(ModelNode node) {
        return ((ModelTabbedGroup)node).GetCaptionHorizontalAlignmentCalculator();
    }

    public VertAlignment GetCaptionVerticalAlignmentCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionVerticalAlignment(this);
    }

    public static object GetStaticCaptionVerticalAlignmentCalculator(ModelNode node) {
        return ((ModelTabbedGroup)node).GetCaptionVerticalAlignmentCalculator();
    }

    public WordWrap GetCaptionWordWrapCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionWordWrap(this);
    }

    public static object GetStaticCaptionWordWrapCalculator(ModelNode node) {
        return ((ModelTabbedGroup)node).GetCaptionWordWrapCalculator();
    }

    /// <summary>
    /// Forwards to the base Id so the interface and the node share one stored value.
    /// </summary>
    string IModelViewLayoutElement.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
