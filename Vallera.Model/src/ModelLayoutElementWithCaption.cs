/*
 * Describes a layout element that carries a caption together with how that caption is shown:
 * visibility, location, horizontal and vertical alignment and word wrap. Each property stores and
 * reads its value in the node under a string key equal to its own name, so renaming a key
 * separates the property from values already held under the old key. The calculator pairs compute
 * location, alignment and wrap by handing the node to ModelLayoutElementWithCaptionOptionsLogic;
 * each static form takes a plain ModelNode, casts it to this class and returns the result boxed as
 * object.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;

public class ModelLayoutElementWithCaption : DevExpress.ExpressApp.Model.Core.ModelNode, IModelLayoutElementWithCaption, IModelLayoutElementWithCaptionOptions {
    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelLayoutElementWithCaption_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelLayoutElementWithCaption(nodeInfo, nodeId);
    }
    public ModelLayoutElementWithCaption(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    #region Calculators
    /// <summary>
    /// Gets the computed caption location from the shared options logic rather than returning the
    /// stored CaptionLocation directly; the other three instance calculators follow the same
    /// pattern.
    /// </summary>
    public DevExpress.Utils.Locations GetCaptionLocationCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionLocation(this);
    }
    /// <summary>
    /// Static form for callers that hold only a ModelNode: a node of any other class makes the cast
    /// throw InvalidCastException, and the enum result is boxed into object.
    /// </summary>
    public static object GetStaticCaptionLocationCalculator(ModelNode node) {
        return ((ModelLayoutElementWithCaption)node).GetCaptionLocationCalculator();
    }
    public DevExpress.Utils.HorzAlignment GetCaptionHorizontalAlignmentCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionHorizontalAlignment(this);
    }
    public static object GetStaticCaptionHorizontalAlignmentCalculator(ModelNode node) {
        return ((ModelLayoutElementWithCaption)node).GetCaptionHorizontalAlignmentCalculator();
    }
    public DevExpress.Utils.VertAlignment GetCaptionVerticalAlignmentCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionVerticalAlignment(this);
    }
    public static object GetStaticCaptionVerticalAlignmentCalculator(ModelNode node) {
        return ((ModelLayoutElementWithCaption)node).GetCaptionVerticalAlignmentCalculator();
    }
    public DevExpress.Utils.WordWrap GetCaptionWordWrapCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionWordWrap(this);
    }
    public static object GetStaticCaptionWordWrapCalculator(ModelNode node) {
        return ((ModelLayoutElementWithCaption)node).GetCaptionWordWrapCalculator();
    }
    #endregion
    #region Properties
    /// <summary>
    /// Localizable marks the caption text as a value that designers treat as translatable.
    /// </summary>
    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue<string>("Caption", value); }
    }
    /// <summary>
    /// Nullable, so an unset state is kept apart from an explicit false.
    /// </summary>
    [Category("Behavior")]
    public bool? ShowCaption {
        get { return GetValue<bool?>("ShowCaption"); }
        set { SetValue<bool?>("ShowCaption", value); }
    }
    [Category("Appearance")]
    public Locations CaptionLocation {
        get { return GetValue<Locations>("CaptionLocation"); }
        set { SetValue<Locations>("CaptionLocation", value); }
    }
    [Category("Appearance")]
    public DevExpress.Utils.HorzAlignment CaptionHorizontalAlignment {
        get { return GetValue<DevExpress.Utils.HorzAlignment>("CaptionHorizontalAlignment"); }
        set { SetValue<DevExpress.Utils.HorzAlignment>("CaptionHorizontalAlignment", value); }
    }
    [Category("Appearance")]
    public DevExpress.Utils.VertAlignment CaptionVerticalAlignment {
        get { return GetValue<DevExpress.Utils.VertAlignment>("CaptionVerticalAlignment"); }
        set { SetValue<DevExpress.Utils.VertAlignment>("CaptionVerticalAlignment", value); }
    }
    [Category("Appearance")]
    public DevExpress.Utils.WordWrap CaptionWordWrap {
        get { return GetValue<DevExpress.Utils.WordWrap>("CaptionWordWrap"); }
        set { SetValue<DevExpress.Utils.WordWrap>("CaptionWordWrap", value); }
    }
    #endregion
}
