/*
 * Holds only the caption display options, meaning visibility, location, alignment and word wrap,
 * without any caption text. It uses the same logic class and the same string keys as
 * ModelLayoutElementWithCaption, so both classes compute these values the same way. Property
 * values are read and written through the node under keys equal to the property names. Each
 * calculator is offered as an instance method that returns the typed enum and as a static wrapper
 * that casts a ModelNode to this class and returns object.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;

public class ModelLayoutElementWithCaptionOptions : DevExpress.ExpressApp.Model.Core.ModelNode, IModelLayoutElementWithCaptionOptions {
    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelLayoutElementWithCaptionOptions_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelLayoutElementWithCaptionOptions(nodeInfo, nodeId);
    }
    public ModelLayoutElementWithCaptionOptions(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    #region Calculators
    public DevExpress.Utils.Locations GetCaptionLocationCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionLocation(this);
    }
    /// <summary>
    /// Throws InvalidCastException when given a node of another class, including
    /// ModelLayoutElementWithCaption, even though that class has calculators with the same names.
    /// </summary>
    public static object GetStaticCaptionLocationCalculator(ModelNode node) {
        return ((ModelLayoutElementWithCaptionOptions)node).GetCaptionLocationCalculator();
    }
    public DevExpress.Utils.HorzAlignment GetCaptionHorizontalAlignmentCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionHorizontalAlignment(this);
    }
    public static object GetStaticCaptionHorizontalAlignmentCalculator(ModelNode node) {
        return ((ModelLayoutElementWithCaptionOptions)node).GetCaptionHorizontalAlignmentCalculator();
    }
    public DevExpress.Utils.VertAlignment GetCaptionVerticalAlignmentCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionVerticalAlignment(this);
    }
    public static object GetStaticCaptionVerticalAlignmentCalculator(ModelNode node) {
        return ((ModelLayoutElementWithCaptionOptions)node).GetCaptionVerticalAlignmentCalculator();
    }
    /// <summary>
    /// Word wrap goes through the options logic with this node instead of returning the stored
    /// CaptionWordWrap directly.
    /// </summary>
    public DevExpress.Utils.WordWrap GetCaptionWordWrapCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionWordWrap(this);
    }
    public static object GetStaticCaptionWordWrapCalculator(ModelNode node) {
        return ((ModelLayoutElementWithCaptionOptions)node).GetCaptionWordWrapCalculator();
    }
    #endregion
    #region Properties
    /// <summary>
    /// Category only groups the property in a property grid; a null value stays distinct from
    /// false.
    /// </summary>
    [Category("Behavior")]
    public bool? ShowCaption {
        get { return GetValue<bool?>("ShowCaption"); }
        set { SetValue<bool?>("ShowCaption", value); }
    }
    /// <summary>
    /// Stored under the key CaptionLocation; the getter returns whatever the node holds and does no
    /// calculation itself.
    /// </summary>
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
