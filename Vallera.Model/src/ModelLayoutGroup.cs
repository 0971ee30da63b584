/*
 * Represents a layout group: a list of child layout elements that also carries its own caption,
 * caption options, image, relative size, flow direction, alignment, tooltip and text-align
 * settings. Every property reads and writes the node's value under a key matching its name.
 * Calculated values come from three logic classes: ModelLayoutGroupLogic for image name, caption
 * and the tooltip fields, ModelLayoutElementWithCaptionOptionsLogic for caption placement,
 * alignment and wrap, and ModelWinLayoutGroupLogic for text alignment mode. Each calculator has a
 * typed instance method and a static wrapper that casts a ModelNode to ModelLayoutGroup and
 * returns the result as object.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using Vallera.Persistent.Base.General.Model;
using DevExpress.Utils;
using DevExpress.XtraLayout;

/// <summary>
/// A ModelNodeList of IModelViewLayoutElement that also implements IModelViewLayoutElement itself,
/// so a group can sit inside another group's list.
/// </summary>
public class ModelLayoutGroup : DevExpress.ExpressApp.Model.Core.ModelNodeList<IModelViewLayoutElement>, IModelLayoutGroup, IModelViewLayoutElement, ISupportControlAlignment, IModelToolTip, IModelToolTipOptions, IModelWinLayoutGroup, IModelLayoutElementWithCaption, IModelLayoutElementWithCaptionOptions {
	public static DevExpress.ExpressApp.Model.Core.ModelNode ModelLayoutGroup_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
		return new ModelLayoutGroup(nodeInfo, nodeId);
	}
	public ModelLayoutGroup(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId)
		: base(nodeInfo, nodeId) {
	}
	#region Calculators
	public string GetImageNameCalculator() {
		return ModelLayoutGroupLogic.Get_ImageName(this);
	}
	public static object GetStaticImageNameCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetImageNameCalculator();
	}
	/// <summary>
	/// Caption text is computed by ModelLayoutGroupLogic, while the caption placement calculators
	/// below use the shared caption options logic, so text and placement come from two separate
	/// logic classes.
	/// </summary>
	public string GetCaptionCalculator() {
		return ModelLayoutGroupLogic.Get_Caption(this);
	}
	public static object GetStaticCaptionCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetCaptionCalculator();
	}
	/// <summary>
	/// These four calculators call the same options logic as ModelLayoutElementWithCaption and
	/// ModelLayoutElementWithCaptionOptions, passing the group itself.
	/// </summary>
	public Locations GetCaptionLocationCalculator() {
		return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionLocation(this);
	}
	public static object GetStaticCaptionLocationCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetCaptionLocationCalculator();
	}
	public DevExpress.Utils.HorzAlignment GetCaptionHorizontalAlignmentCalculator() {
		return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionHorizontalAlignment(this);
	}
	public static object GetStaticCaptionHorizontalAlignmentCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetCaptionHorizontalAlignmentCalculator();
	}
	public DevExpress.Utils.VertAlignment GetCaptionVerticalAlignmentCalculator() {
		return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionVerticalAlignment(this);
	}
	public static object GetStaticCaptionVerticalAlignmentCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetCaptionVerticalAlignmentCalculator();
	}
	public DevExpress.Utils.WordWrap GetCaptionWordWrapCalculator() {
		return ModelLayoutElementWithCaptionOptionsLogic.Get_CaptionWordWrap(this);
	}
	public static object GetStaticCaptionWordWrapCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetCaptionWordWrapCalculator();
	}
	public string GetToolTipCalculator() {
		return ModelLayoutGroupLogic.Get_ToolTip(this);
	}
	public static object GetStaticToolTipCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetToolTipCalculator();
	}
	public string GetToolTipTitleCalculator() {
		return ModelLayoutGroupLogic.Get_ToolTipTitle(this);
	}
	public static object GetStaticToolTipTitleCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetToolTipTitleCalculator();
	}
	public DevExpress.Utils.ToolTipIconType GetToolTipIconTypeCalculator() {
		return ModelLayoutGroupLogic.Get_ToolTipIconType(this);
	}
	public static object GetStaticToolTipIconTypeCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetToolTipIconTypeCalculator();
	}
	/// <summary>
	/// Text alignment mode is the one value taken from ModelWinLayoutGroupLogic, which matches the
	/// IModelWinLayoutGroup interface this class implements.
	/// </summary>
	public TextAlignModeGroup GetTextAlignModeCalculator() {
		return ModelWinLayoutGroupLogic.Get_TextAlignMode(this);
	}
	/// <summary>
	/// As with the other static wrappers, a node that is not a ModelLayoutGroup makes the cast
	/// throw InvalidCastException, and the enum comes back boxed.
	/// </summary>
	public static object GetStaticTextAlignModeCalculator(ModelNode node) {
		return ((ModelLayoutGroup)node).GetTextAlignModeCalculator();
	}
	#endregion
	#region Properties
	/// <summary>
	/// DefaultValue only tells designers and serializers which value counts as the default; it does
	/// not itself set what GetValue returns.
	/// </summary>
	[Category("Behavior")]
	[DefaultValue(FlowDirection.Horizontal)]
	public FlowDirection Direction {
		get { return GetValue<FlowDirection>("Direction"); }
		set { SetValue<FlowDirection>("Direction", value); }
	}
	/// <summary>
	/// The editor types are named by assembly-qualified strings, so they are resolved by name at
	/// run time and need no compile-time reference to their assemblies.
	/// </summary>
	[Category("Appearance"), Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	public string ImageName {
		get { return GetValue<string>("ImageName"); }
		set { SetValue<string>("ImageName", value); }
	}
	/// <summary>
	/// Plain double with no default attribute and no range check here; whatever value is set is
	/// stored as given.
	/// </summary>
	[Category("Layout")]
	public double RelativeSize {
		get { return GetValue<double>("RelativeSize"); }
		set { SetValue<double>("RelativeSize", value); }
	}
	[Localizable(true)]
	public string Caption {
		get { return GetValue<string>("Caption"); }
		set { SetValue<string>("Caption", value); }
	}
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
	/// <summary>
	/// Both alignment properties declare their NotSet member as the default value.
	/// </summary>
	[Category("Appearance")]
	[DefaultValue(StaticHorizontalAlign.NotSet)]
	public StaticHorizontalAlign HorizontalAlign {
		get { return GetValue<StaticHorizontalAlign>("HorizontalAlign"); }
		set { SetValue<StaticHorizontalAlign>("HorizontalAlign", value); }
	}
	[Category("Appearance")]
	[DefaultValue(StaticVerticalAlign.NotSet)]
	public StaticVerticalAlign VerticalAlign {
		get { return GetValue<StaticVerticalAlign>("VerticalAlign"); }
		set { SetValue<StaticVerticalAlign>("VerticalAlign", value); }
	}
	/// <summary>
	/// An empty string is the declared default for both tooltip texts, and the multiline editor
	/// lets this text span several lines.
	/// </summary>
	[DefaultValue("")]
	[Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[Localizable(true)]
	public string ToolTip {
		get { return GetValue<string>("ToolTip"); }
		set { SetValue<string>("ToolTip", value); }
	}
	[DefaultValue("")]
	[Localizable(true)]
	public string ToolTipTitle {
		get { return GetValue<string>("ToolTipTitle"); }
		set { SetValue<string>("ToolTipTitle", value); }
	}
	[Category("Behavior")]
	[DefaultValue(ToolTipIconType.None)]
	public ToolTipIconType ToolTipIconType {
		get { return GetValue<ToolTipIconType>("ToolTipIconType"); }
		set { SetValue<ToolTipIconType>("ToolTipIconType", value); }
	}
	/// <summary>
	/// UseParentOptions is the declared default for this setting.
	/// </summary>
	[Category("Behavior")]
	[DefaultValue(TextAlignModeGroup.UseParentOptions)]
	public TextAlignModeGroup TextAlignMode {
		get { return GetValue<TextAlignModeGroup>("TextAlignMode"); }
		set { SetValue<TextAlignModeGroup>("TextAlignMode", value); }
	}
	#endregion
	/// <summary>
	/// Explicit implementation that forwards to the base node's Id, so reading or setting Id
	/// through IModelViewLayoutElement acts on the same identifier the node already holds.
	/// </summary>
	string IModelViewLayoutElement.Id {
		get { return base.Id; }
		set { base.Id = value; }
	}
	private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
}
