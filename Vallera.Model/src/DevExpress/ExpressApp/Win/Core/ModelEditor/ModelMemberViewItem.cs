/*
 * Defines a model node for a view item bound to a class member, exposing its settings as typed
 * properties that are read and written by string key through ModelNode.GetValue and SetValue. Most
 * settings come with two calculators: an instance method that computes a value, and a static
 * method that accepts any ModelNode, casts it to this class and calls the instance method.
 * Calculators either hand this node to ModelMemberViewItemDomainLogic, or copy the matching
 * setting from the linked ModelMember, falling back to null, false, zero or a fixed enum value
 * when no member is linked. A static factory builds instances from node info and an id.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using Vallera.ExpressApp.Win.PropertyEditors.RichEdit;
using Vallera.ExpressApp.Win.Resources;
using Vallera.Persistent.Base.General.Model;

namespace DevExpress.ExpressApp.Win.Core.ModelEditor
{
	/// <summary>
	/// Beyond the member-derived settings, the node carries tooltip options, a RichEdit child and
	/// an explicit Id mapping, so one instance satisfies every listed interface.
	/// </summary>
	public class ModelMemberViewItem : ModelNode, IModelMemberViewItemRichEdit, IModelMemberViewItem, IModelCommonMemberViewItem, IModelToolTip, IModelToolTipOptions, IModelNode
	{
	    readonly ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();

	    /// <summary>
	    /// Passes the node info and id straight to ModelNode; this class keeps no state of its own
	    /// beyond the field above, so all settings live in the base node's storage.
	    /// </summary>
	    public ModelMemberViewItem(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		/// <summary>
		/// Factory with the (ModelNodeInfo, string) to ModelNode shape, so callers can create this
		/// node type without referencing the constructor directly; it always returns a new
		/// instance.
		/// </summary>
		public static ModelNode ModelMemberViewItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelMemberViewItem(nodeInfo, nodeId);
		}
        [Category("Data")]
        public IModelMember ModelMember {
            get { return GetValue<IModelMember>("ModelMember"); }
        }
        /// <summary>
        /// Delegates to the domain logic with this node, so the member lookup rule lives there
        /// rather than in this class.
        /// </summary>
        public IModelMember GetModelMemberCalculator() {
            return ModelMemberViewItemDomainLogic.Get_ModelMember(this);
        }
        /// <summary>
        /// Casts with a direct cast, so passing a ModelNode of any other type throws
        /// InvalidCastException instead of returning null. Every static calculator in this class
        /// follows the same pattern.
        /// </summary>
        public static object GetStaticModelMemberCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetModelMemberCalculator();
        }
        [Category("Data")]
        public string DataSourceProperty {
            get { return GetValue<string>("DataSourceProperty"); }
            set { SetValue<string>("DataSourceProperty", value); }
        }
        /// <summary>
        /// Unlike the member-copying calculators further down, this one and the other domain-logic
        /// calculators do not check ModelMember here, so null handling is whatever the domain logic
        /// does.
        /// </summary>
        public string GetDataSourcePropertyCalculator() {
            return ModelMemberViewItemDomainLogic.Get_DataSourceProperty(this);
        }
        public static object GetStaticDataSourcePropertyCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetDataSourcePropertyCalculator();
        }
        [Category("Data")]
        public string DataSourceCriteriaProperty {
            get { return GetValue<string>("DataSourceCriteriaProperty"); }
            set { SetValue<string>("DataSourceCriteriaProperty", value); }
        }
        public string GetDataSourceCriteriaPropertyCalculator() {
            return ModelMemberViewItemDomainLogic.Get_DataSourceCriteriaProperty(this);
        }
        public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetDataSourceCriteriaPropertyCalculator();
        }
        [Category("Data")]
        public string PropertyName {
            get { return GetValue<string>("PropertyName"); }
            set { ModelMemberViewItemDomainLogic.Set_PropertyName(this, value); }
        }
        [Category("Layout")]
        public int MaxLength {
            get { return GetValue<int>("MaxLength"); }
            set { SetValue<int>("MaxLength", value); }
        }
        public int GetMaxLengthCalculator() {
            return ModelMemberViewItemDomainLogic.Get_MaxLength(this);
        }
        public static object GetStaticMaxLengthCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetMaxLengthCalculator();
        }
        /// <summary>
        /// Read-only list of views; like ModelMember it has no setter, and its calculator is
        /// supplied by the domain logic.
        /// </summary>
        public IModelList<IModelView> Views {
            get { return GetValue<IModelList<IModelView>>("Views"); }
        }
        public IModelList<IModelView> GetViewsCalculator() {
            return ModelMemberViewItemDomainLogic.Get_Views(this);
        }
        public static object GetStaticViewsCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetViewsCalculator();
        }
        [Category("Appearance")]
        public IModelView View {
            get { return GetValue<IModelView>("View"); }
            set { SetValue<IModelView>("View", value); }
        }
        /// <summary>
        /// Read-only; the parent view is computed by the domain logic from this node rather than
        /// stored by a setter here.
        /// </summary>
        public IModelView ParentView {
            get { return GetValue<IModelView>("ParentView"); }
        }
        public IModelView GetParentViewCalculator() {
            return ModelMemberViewItemDomainLogic.Get_ParentView(this);
        }
        public static object GetStaticParentViewCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetParentViewCalculator();
        }
        [Category("Layout")]
        public int ImageEditorCustomHeight {
            get { return GetValue<int>("ImageEditorCustomHeight"); }
            set { SetValue<int>("ImageEditorCustomHeight", value); }
        }
        public int GetImageEditorCustomHeightCalculator() {
            return ModelMemberViewItemDomainLogic.Get_ImageEditorCustomHeight(this);
        }
        public static object GetStaticImageEditorCustomHeightCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetImageEditorCustomHeightCalculator();
        }
        [Category("Appearance")]
        public ImageEditorMode ImageEditorMode {
            get { return GetValue<ImageEditorMode>("ImageEditorMode"); }
            set { SetValue<ImageEditorMode>("ImageEditorMode", value); }
        }
        public ImageEditorMode GetImageEditorModeCalculator() {
            return ModelMemberViewItemDomainLogic.Get_ImageEditorMode(this);
        }
        public static object GetStaticImageEditorModeCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetImageEditorModeCalculator();
        }
        [Category("Layout")]
        public int ImageEditorFixedWidth {
            get { return GetValue<int>("ImageEditorFixedWidth"); }
            set { SetValue<int>("ImageEditorFixedWidth", value); }
        }
        public int GetImageEditorFixedWidthCalculator() {
            return ModelMemberViewItemDomainLogic.Get_ImageEditorFixedWidth(this);
        }
        public static object GetStaticImageEditorFixedWidthCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetImageEditorFixedWidthCalculator();
        }
        [Category("Layout")]
        public int ImageEditorFixedHeight {
            get { return GetValue<int>("ImageEditorFixedHeight"); }
            set { SetValue<int>("ImageEditorFixedHeight", value); }
        }
        public int GetImageEditorFixedHeightCalculator() {
            return ModelMemberViewItemDomainLogic.Get_ImageEditorFixedHeight(this);
        }
        public static object GetStaticImageEditorFixedHeightCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetImageEditorFixedHeightCalculator();
        }
        /// <summary>
        /// The Editor attribute names a mask editor control by assembly-qualified type name, so
        /// design-time tooling resolves it by name; Localizable marks the mask as a per-culture
        /// value.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)), Category("Format"), Localizable(true)]
        public string EditMask {
            get { return GetValue<string>("EditMask"); }
            set { SetValue<string>("EditMask", value); }
        }
        /// <summary>
        /// Copies the member's mask, or null when no member is linked; EditMaskType below pairs
        /// with it and falls back to EditMaskType.Default.
        /// </summary>
        public string GetEditMaskCalculator() {
            return ModelMember == null ? null : ModelMember.EditMask;
        }
        public static object GetStaticEditMaskCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetEditMaskCalculator();
        }
        [Category("Format")]
        public EditMaskType EditMaskType {
            get { return GetValue<EditMaskType>("EditMaskType"); }
            set { SetValue<EditMaskType>("EditMaskType", value); }
        }
        public EditMaskType GetEditMaskTypeCalculator() {
            // With ModelMember null the result is EditMaskType.Default; otherwise the member's own
            // mask type, so mask text and mask type stay consistent when both are inherited.
            return ModelMember == null ? EditMaskType.Default : ModelMember.EditMaskType;
        }
        public static object GetStaticEditMaskTypeCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetEditMaskTypeCalculator();
        }
        [Category("Behavior")]
        public bool IsPassword {
            get { return GetValue<bool>("IsPassword"); }
            set { SetValue<bool>("IsPassword", value); }
        }
        /// <summary>
        /// The &amp;&amp; short-circuits, so with no member the result is false and
        /// ModelMember.IsPassword is never read; AllowEdit and ImmediatePostData use the same form.
        /// </summary>
        public bool GetIsPasswordCalculator() {
            return ModelMember != null && ModelMember.IsPassword;
        }
        public static object GetStaticIsPasswordCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetIsPasswordCalculator();
        }
        [Category("Format"), Localizable(true)]
        public string DisplayFormat {
            get { return GetValue<string>("DisplayFormat"); }
            set { SetValue<string>("DisplayFormat", value); }
        }
        public string GetDisplayFormatCalculator() {
            // Null when no member is linked, otherwise the member's display format string
            // unchanged.
            return ModelMember == null ? null : ModelMember.DisplayFormat;
        }
        public static object GetStaticDisplayFormatCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetDisplayFormatCalculator();
        }
        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue<string>("Caption", value); }
        }
        public string GetCaptionCalculator() {
            // The caption follows the member's caption; for example, a member captioned "Name"
            // yields "Name" here until a caption is stored on this node.
            return ModelMember == null ? null : ModelMember.Caption;
        }
        public static object GetStaticCaptionCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetCaptionCalculator();
        }
        [Category("Layout")]
        public int RowCount {
            get { return GetValue<int>("RowCount"); }
            set { SetValue<int>("RowCount", value); }
        }
        public int GetRowCountCalculator() {
            // Falls back to 0 rows when no member is linked, otherwise copies the member's row
            // count.
            return ModelMember == null ? 0 : ModelMember.RowCount;
        }
        public static object GetStaticRowCountCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetRowCountCalculator();
        }
        [Category("Behavior")]
        public bool AllowEdit {
            get { return GetValue<bool>("AllowEdit"); }
            set { SetValue<bool>("AllowEdit", value); }
        }
        public bool GetAllowEditCalculator() {
            // False without a member; with a member the result equals ModelMember.AllowEdit.
            return ModelMember != null && ModelMember.AllowEdit;
        }
        public static object GetStaticAllowEditCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetAllowEditCalculator();
        }
        [Category("Data")]
        public string LookupProperty {
            get { return GetValue<string>("LookupProperty"); }
            set { SetValue<string>("LookupProperty", value); }
        }
        public string GetLookupPropertyCalculator() {
            // Null without a member; otherwise the member's lookup property name as a string.
            return ModelMember == null ? null : ModelMember.LookupProperty;
        }
        public static object GetStaticLookupPropertyCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetLookupPropertyCalculator();
        }
        [Category("Data")]
        public DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
            get { return GetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode"); }
            set { SetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode", value); }
        }
        public DataSourcePropertyIsNullMode GetDataSourcePropertyIsNullModeCalculator() {
            // default(DataSourcePropertyIsNullMode) is the enum's zero value, used when no member
            // is linked.
            return ModelMember == null ? default(DataSourcePropertyIsNullMode) : ModelMember.DataSourcePropertyIsNullMode;
        }
        public static object GetStaticDataSourcePropertyIsNullModeCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetDataSourcePropertyIsNullModeCalculator();
        }
        [Category("Data")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public string DataSourcePropertyIsNullCriteria {
            get { return GetValue<string>("DataSourcePropertyIsNullCriteria"); }
            set { SetValue<string>("DataSourcePropertyIsNullCriteria", value); }
        }
        public string GetDataSourcePropertyIsNullCriteriaCalculator() {
            // Null without a member, otherwise the member's criteria string for the null case of
            // the data source property.
            return ModelMember == null ? null : ModelMember.DataSourcePropertyIsNullCriteria;
        }
        public static object GetStaticDataSourcePropertyIsNullCriteriaCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetDataSourcePropertyIsNullCriteriaCalculator();
        }
        [Category("Data"), Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public string DataSourceCriteria {
            get { return GetValue<string>("DataSourceCriteria"); }
            set { SetValue<string>("DataSourceCriteria", value); }
        }
        public string GetDataSourceCriteriaCalculator() {
            // Copies the member's data source criteria, or null when no member is linked.
            return ModelMember == null ? null : ModelMember.DataSourceCriteria;
        }
        public static object GetStaticDataSourceCriteriaCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetDataSourceCriteriaCalculator();
        }
        [Category("Appearance"), Localizable(true)]
        public string CaptionForTrue {
            get { return GetValue<string>("CaptionForTrue"); }
            set { SetValue<string>("CaptionForTrue", value); }
        }
        public string GetCaptionForTrueCalculator() {
            // Caption text for a true value, taken from the member; CaptionForFalse mirrors it for
            // false.
            return ModelMember == null ? null : ModelMember.CaptionForTrue;
        }
        public static object GetStaticCaptionForTrueCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetCaptionForTrueCalculator();
        }
        [Category("Appearance"), Localizable(true)]
        public string CaptionForFalse {
            get { return GetValue<string>("CaptionForFalse"); }
            set { SetValue<string>("CaptionForFalse", value); }
        }
        public string GetCaptionForFalseCalculator() {
            return ModelMember == null ? null : ModelMember.CaptionForFalse;
        }
        public static object GetStaticCaptionForFalseCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetCaptionForFalseCalculator();
        }
        [Category("Appearance"), Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public string ImageForTrue {
            get { return GetValue<string>("ImageForTrue"); }
            set { SetValue<string>("ImageForTrue", value); }
        }
        public string GetImageForTrueCalculator() {
            // Image names for true and false values come from the member; the Editor attribute
            // picks an image gallery control for choosing them.
            return ModelMember == null ? null : ModelMember.ImageForTrue;
        }
        public static object GetStaticImageForTrueCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetImageForTrueCalculator();
        }
        [Category("Appearance"), Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public string ImageForFalse {
            get { return GetValue<string>("ImageForFalse"); }
            set { SetValue<string>("ImageForFalse", value); }
        }
        public string GetImageForFalseCalculator() {
            return ModelMember == null ? null : ModelMember.ImageForFalse;
        }
        public static object GetStaticImageForFalseCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetImageForFalseCalculator();
        }
        [Category("Behavior"), DefaultValue(ImageSizeMode.Zoom)]
        public ImageSizeMode ImageSizeMode {
            get { return GetValue<ImageSizeMode>("ImageSizeMode"); }
            set { SetValue<ImageSizeMode>("ImageSizeMode", value); }
        }
        public ImageSizeMode GetImageSizeModeCalculator() {
            // Returns ImageSizeMode.Normal when no member is linked; the DefaultValue attribute on
            // the property names ImageSizeMode.Zoom, and the two are separate values.
            return ModelMember == null ? ImageSizeMode.Normal : ModelMember.ImageSizeMode;
        }
        public static object GetStaticImageSizeModeCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetImageSizeModeCalculator();
        }
        [Category("Data"), Localizable(true)]
        public string PredefinedValues {
            get { return GetValue<string>("PredefinedValues"); }
            set { SetValue<string>("PredefinedValues", value); }
        }
        public string GetPredefinedValuesCalculator() {
            // Null without a member; otherwise the member's predefined values string, which is
            // Localizable like the property.
            return ModelMember == null ? null : ModelMember.PredefinedValues;
        }
        public static object GetStaticPredefinedValuesCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetPredefinedValuesCalculator();
        }
        [Category("Behavior")]
        public LookupEditorMode LookupEditorMode {
            get { return GetValue<LookupEditorMode>("LookupEditorMode"); }
            set { SetValue<LookupEditorMode>("LookupEditorMode", value); }
        }
        public LookupEditorMode GetLookupEditorModeCalculator() {
            // LookupEditorMode.Auto is the fallback when no member is linked.
            return ModelMember == null ? LookupEditorMode.Auto : ModelMember.LookupEditorMode;
        }
        public static object GetStaticLookupEditorModeCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetLookupEditorModeCalculator();
        }
        [Category("Behavior")]
        public bool ImmediatePostData {
            get { return GetValue<bool>("ImmediatePostData"); }
            set { SetValue<bool>("ImmediatePostData", value); }
        }
        public bool GetImmediatePostDataCalculator() {
            // False without a member; otherwise the member's ImmediatePostData flag.
            return ModelMember != null && ModelMember.ImmediatePostData;
        }
        public static object GetStaticImmediatePostDataCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetImmediatePostDataCalculator();
        }
        /// <summary>
        /// Read-only sequence of candidate editor types; the calculator returns null, not an empty
        /// sequence, when no member is linked, so callers must handle null.
        /// </summary>
        public IEnumerable<Type> PropertyEditorTypes {
            get { return GetValue<IEnumerable<Type>>("PropertyEditorTypes"); }
        }
        public IEnumerable<Type> GetPropertyEditorTypesCalculator() {
            return ModelMember == null ? null : ModelMember.PropertyEditorTypes;
        }
        public static object GetStaticPropertyEditorTypesCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetPropertyEditorTypesCalculator();
        }
        /// <summary>
        /// The type converter turns the stored Type into text and back for editing, and
        /// RefreshProperties.All makes the property grid reload every property after a change,
        /// since other settings may depend on the chosen editor.
        /// </summary>
        [TypeConverter(typeof(StringToTypeConverterBase))]
        [Category("Appearance"), RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public Type PropertyEditorType {
            get { return GetValue<Type>("PropertyEditorType"); }
            set { SetValue<Type>("PropertyEditorType", value); }
        }
        public Type GetPropertyEditorTypeCalculator() {
            // Null without a member; otherwise the member's chosen property editor type.
            return ModelMember == null ? null : ModelMember.PropertyEditorType;
        }
        public static object GetStaticPropertyEditorTypeCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetPropertyEditorTypeCalculator();
        }
        [Category("Behavior")]
        public bool AllowClear {
            get { return GetValue<bool>("AllowClear"); }
            set { SetValue<bool>("AllowClear", value); }
        }
        public bool GetAllowClearCalculator() {
            // Goes to the domain logic like the layout calculators rather than copying from
            // ModelMember.
            return ModelMemberViewItemDomainLogic.Get_AllowClear(this);
        }
        public static object GetStaticAllowClearCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetAllowClearCalculator();
        }
        /// <summary>
        /// The Editor attribute gives the multiline string editor and UITypeEditor by
        /// assembly-qualified names, letting the tooltip span several lines; DefaultValue marks the
        /// empty string as its default.
        /// </summary>
        [DefaultValue(""), Localizable(true), Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ToolTip {
            get { return GetValue<string>("ToolTip"); }
            set { SetValue<string>("ToolTip", value); }
        }
        public IModelRichEdit RichEdit {
            // Looked up through the node's string indexer and cast to IModelRichEdit with a direct
            // cast, so a child under that key of another type throws InvalidCastException.
            get { return (IModelRichEdit) this["RichEdit"]; }
        }
        public string GetToolTipCalculator() {
            // ModelMember is cast to IModelToolTip with a direct cast, so a linked member that
            // does not implement that interface throws InvalidCastException rather than yielding
            // null.
            return ModelMember == null ? null : ((IModelToolTip)ModelMember).ToolTip;
        }
        public static object GetStaticToolTipCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetToolTipCalculator();
        }
        [Localizable(true), DefaultValue("")]
        public string ToolTipTitle {
            get { return GetValue<string>("ToolTipTitle"); }
            set { SetValue<string>("ToolTipTitle", value); }
        }
        public string GetToolTipTitleCalculator() {
            // Same direct-cast rule with IModelToolTipOptions; null without a member.
            return ModelMember == null ? null : ((IModelToolTipOptions)ModelMember).ToolTipTitle;
        }
        public static object GetStaticToolTipTitleCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetToolTipTitleCalculator();
        }
        [Category("Behavior"), DefaultValue(ToolTipIconType.None)]
        public ToolTipIconType ToolTipIconType {
            get { return GetValue<ToolTipIconType>("ToolTipIconType"); }
            set { SetValue<ToolTipIconType>("ToolTipIconType", value); }
        }
        public ToolTipIconType GetToolTipIconTypeCalculator() {
            // Falls back to default(ToolTipIconType), the enum's zero value, while the property's
            // DefaultValue attribute names ToolTipIconType.None.
            return ModelMember == null ? default(ToolTipIconType) : ((IModelToolTipOptions)ModelMember).ToolTipIconType;
        }
        public static object GetStaticToolTipIconTypeCalculator(ModelNode node) {
            return ((ModelMemberViewItem)node).GetToolTipIconTypeCalculator();
        }
		/// <summary>
		/// Explicit interface implementation that forwards both get and set to the node's own Id,
		/// so the interface and the node always report the same identifier.
		/// </summary>
		string IModelMemberViewItem.Id {
			get => Id;
            set => Id = value;
        }
    }
}
