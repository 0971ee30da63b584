/*
 * Backs a layout item that places a view item in a Windows layout, storing its size, alignment,
 * caption, tooltip and text alignment settings as named values on the model node. Several
 * properties come with a pair of calculators. The instance method passes this node to a shared
 * logic class (ModelLayoutViewItemLogic, ModelLayoutElementWithCaptionOptionsLogic or
 * WinLayoutItemLogic) and returns its result unchanged. The static wrapper takes a plain
 * ModelNode, casts it to this class and returns the same value as object. ViewItems has no setter,
 * so callers can only read that list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Vallera.Persistent.Base.General.Model;

public class ModelLayoutViewItem : ModelNode, IModelLayoutViewItem, IModelWinLayoutItem {
    [Category("Layout")]
    public IModelViewItem ViewItem {
        get { return GetValue<IModelViewItem>("ViewItem"); }
        set { SetValue("ViewItem", value); }
    }

    /// <summary>
    /// Read-only. The matching GetViewItemsCalculator obtains the list from
    /// ModelLayoutViewItemLogic.Get_ViewItems.
    /// </summary>
    public IModelList<IModelViewItem> ViewItems {
        get { return GetValue<IModelList<IModelViewItem>>("ViewItems"); }
    }

    [Category("Layout")]
    public XafSizeConstraintsType SizeConstraintsType {
        get { return GetValue<XafSizeConstraintsType>("SizeConstraintsType"); }
        set { SetValue("SizeConstraintsType", value); }
    }

    [Category("Layout")]
    public Size MinSize {
        get { return GetValue<Size>("MinSize"); }
        set { SetValue("MinSize", value); }
    }

    [Category("Layout")]
    public Size MaxSize {
        get { return GetValue<Size>("MaxSize"); }
        set { SetValue("MaxSize", value); }
    }

    [Category("Layout")]
    public double RelativeSize {
        get { return GetValue<double>("RelativeSize"); }
        set { SetValue("RelativeSize", value); }
    }

    /// <summary>
    /// DefaultValue marks NotSet as the default that designers and serializers compare against.
    /// GetHorizontalAlignCalculator further down obtains a value for this property from
    /// ModelLayoutViewItemLogic, and VerticalAlign has the same pairing.
    /// </summary>
    [DefaultValue(StaticHorizontalAlign.NotSet)]
    [Category("Appearance")]
    public StaticHorizontalAlign HorizontalAlign {
        get { return GetValue<StaticHorizontalAlign>("HorizontalAlign"); }
        set { SetValue("HorizontalAlign", value); }
    }

    [DefaultValue(StaticVerticalAlign.NotSet)]
    [Category("Appearance")]
    public StaticVerticalAlign VerticalAlign {
        get { return GetValue<StaticVerticalAlign>("VerticalAlign"); }
        set { SetValue("VerticalAlign", value); }
    }

    /// <summary>
    /// Nullable, so besides true and false the node can store no explicit choice.
    /// </summary>
    [Category("Behavior")]
    public bool? ShowCaption {
        get { return GetValue<bool?>("ShowCaption"); }
        set { SetValue("ShowCaption", value); }
    }

    /// <summary>
    /// Each of the four caption settings has a calculator further down backed by
    /// ModelLayoutElementWithCaptionOptionsLogic.
    /// </summary>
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

    /// <summary>
    /// The Editor attribute names the framework's MultilineStringEditor, so a property grid edits
    /// the tooltip as text that can span several lines.
    /// </summary>
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Localizable(true)]
    [DefaultValue("")]
    public string ToolTip {
        get { return GetValue<string>("ToolTip"); }
        set { SetValue("ToolTip", value); }
    }

    [Localizable(true)]
    [DefaultValue("")]
    public string ToolTipTitle {
        get { return GetValue<string>("ToolTipTitle"); }
        set { SetValue("ToolTipTitle", value); }
    }

    [Category("Behavior")]
    [DefaultValue(ToolTipIconType.None)]
    public ToolTipIconType ToolTipIconType {
        get { return GetValue<ToolTipIconType>("ToolTipIconType"); }
        set { SetValue("ToolTipIconType", value); }
    }

    /// <summary>
    /// UseParentOptions is declared as the default. The calculator for this property is the only
    /// one here that uses WinLayoutItemLogic.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(TextAlignModeItem.UseParentOptions)]
    public TextAlignModeItem TextAlignMode {
        get { return GetValue<TextAlignModeItem>("TextAlignMode"); }
        set { SetValue("TextAlignMode", value); }
    }

    private ModelColumnDetailViewsDomainLogic columnDetailViewsLogic = new ModelColumnDetailViewsDomainLogic();

    public ModelLayoutViewItem(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelLayoutViewItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelLayoutViewItem(nodeInfo, nodeId);
    }

    /// <summary>
    /// Passes this node to the logic class and returns the list it produces.
    /// </summary>
    public IModelList<IModelViewItem> GetViewItemsCalculator() {
        return ModelLayoutViewItemLogic.Get_ViewItems(this);
    }

    /// <summary>
    /// The cast throws InvalidCastException if node is any other node type. The same holds for
    /// every static calculator below.
    /// </summary>
    public static object GetStaticViewItemsCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetViewItemsCalculator();
    }

    public StaticHorizontalAlign GetHorizontalAlignCalculator() {
        return ModelLayoutViewItemLogic.Get_HorizontalAlign(this);
    }

    /// <summary>
    /// The return type is object, so the enum result is boxed. This applies to each enum-returning
    /// static wrapper in the class.
    /// </summary>
    public static object GetStaticHorizontalAlignCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetHorizontalAlignCalculator();
    }

    public StaticVerticalAlign GetVerticalAlignCalculator() {
        return ModelLayoutViewItemLogic.Get_VerticalAlign(this);
    }

    public static object GetStaticVerticalAlignCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetVerticalAlignCalculator();
    }

    public Locations GetCaptionLocationCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionLocation(this);
    }

    public static object GetStaticCaptionLocationCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetCaptionLocationCalculator();
    }

    public HorzAlignment GetCaptionHorizontalAlignmentCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionHorizontalAlignment(this);
    }

    public static object GetStaticCaptionHorizontalAlignmentCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetCaptionHorizontalAlignmentCalculator();
    }

    public VertAlignment GetCaptionVerticalAlignmentCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionVerticalAlignment(this);
    }

    public static object GetStaticCaptionVerticalAlignmentCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetCaptionVerticalAlignmentCalculator();
    }

    public WordWrap GetCaptionWordWrapCalculator() {
        return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionWordWrap(this);
    }

    public static object GetStaticCaptionWordWrapCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetCaptionWordWrapCalculator();
    }

    /// <summary>
    /// Both tooltip texts come from ModelLayoutViewItemLogic rather than from the caption logic
    /// class.
    /// </summary>
    public string GetToolTipCalculator() {
        return ModelLayoutViewItemLogic.Get_ToolTip(this);
    }

    public static object GetStaticToolTipCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetToolTipCalculator();
    }

    public string GetToolTipTitleCalculator() {
        return ModelLayoutViewItemLogic.Get_ToolTipTitle(this);
    }

    public static object GetStaticToolTipTitleCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetToolTipTitleCalculator();
    }

    public ToolTipIconType GetToolTipIconTypeCalculator() {
        return ModelLayoutViewItemLogic.Get_ToolTipIconType(this);
    }

    public static object GetStaticToolTipIconTypeCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetToolTipIconTypeCalculator();
    }

    public TextAlignModeItem GetTextAlignModeCalculator() {
        return WinLayoutItemLogic.Get_TextAlignMode(this);
    }

    public static object GetStaticTextAlignModeCalculator(ModelNode node) {
        return ((ModelLayoutViewItem)node).GetTextAlignModeCalculator();
    }

    /// <summary>
    /// Maps the interface's Id onto the base node Id, so both names share one stored value.
    /// </summary>
    string IModelViewLayoutElement.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
