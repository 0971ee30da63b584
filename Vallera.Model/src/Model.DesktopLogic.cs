/*
 * Describes one class member in the application model as a node whose settings are typed
 * properties over the node's string-keyed value store. Each getter calls GetValue<T> and each
 * setter calls SetValue<T>, using the property's own name as the key, so the key text and the
 * property name must stay identical. Many properties come with a calculator pair: an instance
 * method that passes this node to a static Get_ method of a logic class, and a static wrapper that
 * takes any ModelNode and returns the result boxed as Object. The attributes only affect how a
 * property grid groups, shows, resets and edits each value. Nodes are built through the
 * constructor or the static factory, both given node info and an id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.PropertyEditors;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.PivotChart;
using Vallera.Persistent.Base.General.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win;
using DevExpress.Utils;

/// <summary>
/// The interfaces listed here are satisfied by the public members of this class together with those
/// inherited from ModelNode, so renaming a property can break an interface contract as well as a
/// store key.
/// </summary>
public class ModelMember : DevExpress.ExpressApp.Model.Core.ModelNode,
    	IModelMember,
    	IModelCommonMemberViewItem,
    	IModelMemberPivotChartVisibility,
    	IModelToolTip,
    	IModelToolTipOptions,
    	Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated
    {
        /// <summary>
        /// Passes node info and id to ModelNode unchanged. Following the C# rules, the field
        /// initializer at the bottom of the class runs before this base call.
        /// </summary>
        public ModelMember(ModelNodeInfo nodeInfo,string nodeId) : base(nodeInfo,nodeId) {
    	}
        /// <summary>
        /// Its (ModelNodeInfo, string) to ModelNode shape lets it be passed wherever a node factory
        /// delegate of that shape is expected. It returns a new instance on every call.
        /// </summary>
        public static ModelNode ModelMember_CreateNode(ModelNodeInfo nodeInfo,string nodeId) {
        	return new ModelMember(nodeInfo,nodeId);
        }
    	/// <summary>
    	/// Has no setter, so nothing in this class writes the "ModelClass" key. The value seen is
    	/// whatever the store yields for that key.
    	/// </summary>
    	public IModelClass ModelClass {
    		get { return GetValue<IModelClass>("ModelClass"); }
    	}
    	/// <summary>
    	/// Computes the owning class through ModelMemberLogic.Get_ModelClass, passing this node,
    	/// and does not go through the "ModelClass" key.
    	/// </summary>
    	public IModelClass GetModelClassCalculator() {
    		return ModelMemberLogic.Get_ModelClass(this);
    	}
    	/// <summary>
    	/// The node must be a ModelMember or a subclass. Any other ModelNode throws
    	/// InvalidCastException, and a null node throws NullReferenceException once the cast result
    	/// is used.
    	/// </summary>
    	public static Object GetStaticModelClassCalculator(ModelNode node) {
    		return ((ModelMember)node).GetModelClassCalculator();
    	}
    	/// <summary>
    	/// Also read-only: the member metadata is read through the store and never assigned here.
    	/// </summary>
    	public IMemberInfo MemberInfo {
    		get { return GetValue<IMemberInfo>("MemberInfo"); }
    	}
    	/// <summary>
    	/// Delegates to ModelMemberLogic.Get_MemberInfo. Every instance calculator in this class
    	/// follows the same one-line pattern, so any logic belongs in the logic class and not here.
    	/// </summary>
    	public IMemberInfo GetMemberInfoCalculator() {
    		return ModelMemberLogic.Get_MemberInfo(this);
    	}
    	public static Object GetStaticMemberInfoCalculator(ModelNode node) {
    		return ((ModelMember)node).GetMemberInfoCalculator();
    	}
    	/// <summary>
    	/// Category strings only choose the property-grid group. They have no effect on how the
    	/// value is stored.
    	/// </summary>
    	[Category("Data")]
    	public string Name {
    		get { return GetValue<String>("Name"); }
    		set { SetValue<String>("Name", value); }
    	}
    	/// <summary>
    	/// RefreshProperties.All makes the grid re-query every property after Type changes. The
    	/// type converter, named by assembly-qualified string, is loaded by name, so that assembly
    	/// must resolve at design time.
    	/// </summary>
    	[Category("Data")]
    	[RefreshProperties(RefreshProperties.All)]
    	[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterEx, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    	public Type Type {
    		get { return GetValue<Type>("Type"); }
    		set { SetValue<Type>("Type", value); }
    	}
    	/// <summary>
    	/// The result comes from ModelMemberLogic.Get_Type and is not read from the "Type" key, so
    	/// it can differ from what the setter stored.
    	/// </summary>
    	public Type GetTypeCalculator() {
    		return ModelMemberLogic.Get_Type(this);
    	}
    	public static Object GetStaticTypeCalculator(ModelNode node) {
    		return ((ModelMember)node).GetTypeCalculator();
    	}
    	[Category("Layout")]
    	public int Size {
    		get { return GetValue<int>("Size"); }
    		set { SetValue<int>("Size", value); }
    	}
    	public int GetSizeCalculator() {
    		return ModelMemberLogic.Get_Size(this);
    	}
    	public static Object GetStaticSizeCalculator(ModelNode node) {
    		return ((ModelMember)node).GetSizeCalculator();
    	}
    	[Category("Behavior")]
    	public DevExpress.ExpressApp.Model.AllowAdd AllowAdd {
    		get { return GetValue<DevExpress.ExpressApp.Model.AllowAdd>("AllowAdd"); }
    	}
    	public DevExpress.ExpressApp.Model.AllowAdd GetAllowAddCalculator() {
    		return ModelMemberLogic.Get_AllowAdd(this);
    	}
    	/// <summary>
    	/// Boxes the enum result as Object. Callers must unbox to
    	/// DevExpress.ExpressApp.Model.AllowAdd, not to int.
    	/// </summary>
    	public static Object GetStaticAllowAddCalculator(ModelNode node) {
    		return ((ModelMember)node).GetAllowAddCalculator();
    	}
    	[Category("Behavior")]
    	public bool IsCustom {
    		get { return GetValue<Boolean>("IsCustom"); }
    		set { SetValue<Boolean>("IsCustom", value); }
    	}
    	[Category("Behavior")]
    	[RefreshProperties(RefreshProperties.All)]
    	public bool IsCalculated {
    		get { return GetValue<Boolean>("IsCalculated"); }
    		set { SetValue<Boolean>("IsCalculated", value); }
    	}
    	/// <summary>
    	/// The Editor attribute names a model-editor control and the UITypeEditor base by string,
    	/// so the grid opens an expression editor for this text instead of a plain text box.
    	/// </summary>
    	[Category("Data")]
    	[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a","System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	public string Expression {
    		get { return GetValue<String>("Expression"); }
    		set { SetValue<String>("Expression", value); }
    	}
    	[Category("Data")]
    	public string DataSourceProperty {
    		get { return GetValue<String>("DataSourceProperty"); }
    		set { SetValue<String>("DataSourceProperty", value); }
    	}
    	/// <summary>
    	/// Placed before the property it computes; the order of members inside the class has no
    	/// effect.
    	/// </summary>
    	public string GetDataSourceCriteriaPropertyCalculator() {
    		return ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
    	}
    	public static Object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node) {
    		return ((ModelMember)node).GetDataSourceCriteriaPropertyCalculator();
    	}
    	[Category("Data")]
    	public string DataSourceCriteriaProperty {
    		get { return GetValue<String>("DataSourceCriteriaProperty"); }
    		set { SetValue<String>("DataSourceCriteriaProperty", value); }
    	}
    	/// <summary>
    	/// A nullable bool has three states: true, false and null. DefaultValue(true) only tells
    	/// designers what counts as unchanged, and the getter still returns whatever the store
    	/// holds, including null.
    	/// </summary>
    	[Category("Behavior")]
    	[DefaultValue(true)]
    	public bool? IsVisibleInDetailView {
    		get { return GetValue<Nullable<Boolean>>("IsVisibleInDetailView"); }
    	}
    	public System.Nullable<bool> GetIsVisibleInDetailViewCalculator() {
    		return ModelMemberLogic.Get_IsVisibleInDetailView(this);
    	}
    	public static Object GetStaticIsVisibleInDetailViewCalculator(ModelNode node) {
    		return ((ModelMember)node).GetIsVisibleInDetailViewCalculator();
    	}
    	/// <summary>
    	/// Same shape as IsVisibleInDetailView, but its designer default is false.
    	/// </summary>
    	[Category("Behavior")]
    	[DefaultValue(false)]
    	public bool? IsVisibleInLookupListView {
    		get { return GetValue<Nullable<Boolean>>("IsVisibleInLookupListView"); }
    	}
    	public System.Nullable<bool> GetIsVisibleInLookupListViewCalculator() {
    		return ModelMemberLogic.Get_IsVisibleInLookupListView(this);
    	}
    	public static Object GetStaticIsVisibleInLookupListViewCalculator(ModelNode node) {
    		return ((ModelMember)node).GetIsVisibleInLookupListViewCalculator();
    	}
    	/// <summary>
    	/// Unlike its detail and lookup siblings, this property declares no DefaultValue, so the
    	/// grid has no declared value to compare it against.
    	/// </summary>
    	[Category("Behavior")]
    	public bool? IsVisibleInListView {
    		get { return GetValue<Nullable<Boolean>>("IsVisibleInListView"); }
    	}
    	public System.Nullable<bool> GetIsVisibleInListViewCalculator() {
    		return ModelMemberLogic.Get_IsVisibleInListView(this);
    	}
    	public static Object GetStaticIsVisibleInListViewCalculator(ModelNode node) {
    		return ((ModelMember)node).GetIsVisibleInListViewCalculator();
    	}
    	/// <summary>
    	/// When the value equals PictureEdit, the grid treats it as unchanged, and a grid Reset
    	/// sets it back to PictureEdit.
    	/// </summary>
    	[Category("Behavior")]
    	[DefaultValue(ImageEditorMode.PictureEdit)]
    	public DevExpress.Persistent.Base.ImageEditorMode ListViewImageEditorMode {
    		get { return GetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode"); }
    		set { SetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode", value); }
    	}
    	[Category("Behavior")]
    	[DefaultValue(ImageEditorMode.PictureEdit)]
    	public DevExpress.Persistent.Base.ImageEditorMode DetailViewImageEditorMode {
    		get { return GetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode"); }
    		set { SetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode", value); }
    	}
    	/// <summary>
    	/// Only a getter and setter pair with no calculator, so the height is whatever was last set
    	/// or supplied by the store.
    	/// </summary>
    	[Category("Layout")]
    	public int ListViewImageEditorCustomHeight {
    		get { return GetValue<Int32>("ListViewImageEditorCustomHeight"); }
    		set { SetValue<Int32>("ListViewImageEditorCustomHeight", value); }
    	}
    	/// <summary>
    	/// Fixed height and fixed width are separate keys. Setting one leaves the other as it was.
    	/// </summary>
    	[Category("Layout")]
    	public int DetailViewImageEditorFixedHeight {
    		get { return GetValue<Int32>("DetailViewImageEditorFixedHeight"); }
    		set { SetValue<Int32>("DetailViewImageEditorFixedHeight", value); }
    	}
    	[Category("Layout")]
    	public int DetailViewImageEditorFixedWidth {
    		get { return GetValue<Int32>("DetailViewImageEditorFixedWidth"); }
    		set { SetValue<Int32>("DetailViewImageEditorFixedWidth", value); }
    	}
    	[Category("Behavior")]
    	public DevExpress.ExpressApp.Model.GroupInterval GroupInterval {
    		get { return GetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval"); }
    		set { SetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval", value); }
    	}
    	/// <summary>
    	/// Localizable(true) lets designers keep a separate mask per culture. The grid opens a mask
    	/// editor control resolved by its assembly-qualified name.
    	/// </summary>
    	[Category("Format")]
    	[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a","System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	[Localizable(true)]
    	public string EditMask {
    		get { return GetValue<String>("EditMask"); }
    		set { SetValue<String>("EditMask", value); }
    	}
    	public string GetEditMaskCalculator() {
    		return ModelMemberLogic.Get_EditMask(this);
    	}
    	public static Object GetStaticEditMaskCalculator(ModelNode node) {
    		return ((ModelMember)node).GetEditMaskCalculator();
    	}
    	/// <summary>
    	/// The type is written without namespace here but fully qualified in the accessors; both
    	/// refer to DevExpress.ExpressApp.Editors.EditMaskType through the using directive.
    	/// </summary>
    	[Category("Format")]
    	public EditMaskType EditMaskType {
    		get { return GetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType"); }
    		set { SetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType", value); }
    	}
    	/// <summary>
    	/// Computes the mask type through ModelMemberLogic.Get_EditMaskType, independent of the
    	/// stored EditMaskType key.
    	/// </summary>
    	public DevExpress.ExpressApp.Editors.EditMaskType GetEditMaskTypeCalculator() {
    		return ModelMemberLogic.Get_EditMaskType(this);
    	}
    	public static Object GetStaticEditMaskTypeCalculator(ModelNode node) {
    		return ((ModelMember)node).GetEditMaskTypeCalculator();
    	}
    	/// <summary>
    	/// A stored flag with a matching calculator; the setter writes the key and does not consult
    	/// Get_IsPassword.
    	/// </summary>
    	[Category("Behavior")]
    	public bool IsPassword {
    		get { return GetValue<Boolean>("IsPassword"); }
    		set { SetValue<Boolean>("IsPassword", value); }
    	}
    	public bool GetIsPasswordCalculator() {
    		return ModelMemberLogic.Get_IsPassword(this);
    	}
    	public static Object GetStaticIsPasswordCalculator(ModelNode node) {
    		return ((ModelMember)node).GetIsPasswordCalculator();
    	}
    	/// <summary>
    	/// Localizable like EditMask, so display formats may differ per culture.
    	/// </summary>
    	[Category("Format")]
    	[Localizable(true)]
    	public string DisplayFormat {
    		get { return GetValue<String>("DisplayFormat"); }
    		set { SetValue<String>("DisplayFormat", value); }
    	}
    	public string GetDisplayFormatCalculator() {
    		return ModelMemberLogic.Get_DisplayFormat(this);
    	}
    	public static Object GetStaticDisplayFormatCalculator(ModelNode node) {
    		return ((ModelMember)node).GetDisplayFormatCalculator();
    	}
    	/// <summary>
    	/// Has no Category, so the property grid lists it under its default group. There is also no
    	/// calculator pair.
    	/// </summary>
    	[Localizable(true)]
    	public string Caption {
    		get { return GetValue<String>("Caption"); }
    		set { SetValue<String>("Caption", value); }
    	}
    	[Category("Layout")]
    	public int RowCount {
    		get { return GetValue<Int32>("RowCount"); }
    		set { SetValue<Int32>("RowCount", value); }
    	}
    	/// <summary>
    	/// The computed row count comes from ModelMemberLogic.Get_RowCount, which receives this
    	/// node.
    	/// </summary>
    	public int GetRowCountCalculator() {
    		return ModelMemberLogic.Get_RowCount(this);
    	}
    	public static Object GetStaticRowCountCalculator(ModelNode node) {
    		return ((ModelMember)node).GetRowCountCalculator();
    	}
    	[Category("Behavior")]
    	public bool AllowEdit {
    		get { return GetValue<Boolean>("AllowEdit"); }
    		set { SetValue<Boolean>("AllowEdit", value); }
    	}
    	public bool GetAllowEditCalculator() {
    		return ModelMemberLogic.Get_AllowEdit(this);
    	}
    	public static Object GetStaticAllowEditCalculator(ModelNode node) {
    		return ((ModelMember)node).GetAllowEditCalculator();
    	}
    	/// <summary>
    	/// Holds a property name as plain text. Nothing here checks that the name exists on the
    	/// member's type.
    	/// </summary>
    	[Category("Data")]
    	public string LookupProperty {
    		get { return GetValue<String>("LookupProperty"); }
    		set { SetValue<String>("LookupProperty", value); }
    	}
    	public string GetLookupPropertyCalculator() {
    		return ModelMemberLogic.Get_LookupProperty(this);
    	}
    	public static Object GetStaticLookupPropertyCalculator(ModelNode node) {
    		return ((ModelMember)node).GetLookupPropertyCalculator();
    	}
    	/// <summary>
    	/// The enum chooses a mode, while DataSourcePropertyIsNullCriteria below holds the criteria
    	/// text that goes with it. The two are independent keys.
    	/// </summary>
    	[Category("Data")]
    	public DevExpress.Persistent.Base.DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
    		get { return GetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode"); }
    		set { SetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode", value); }
    	}
    	/// <summary>
    	/// Opens a criteria editor control, resolved by assembly-qualified name, in place of plain
    	/// text entry.
    	/// </summary>
    	[Category("Data")]
    	[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a","System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	public string DataSourcePropertyIsNullCriteria {
    		get { return GetValue<String>("DataSourcePropertyIsNullCriteria"); }
    		set { SetValue<String>("DataSourcePropertyIsNullCriteria", value); }
    	}
    	[Category("Data")]
    	[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a","System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	public string DataSourceCriteria {
    		get { return GetValue<String>("DataSourceCriteria"); }
    		set { SetValue<String>("DataSourceCriteria", value); }
    	}
    	/// <summary>
    	/// Paired with DataSourceCriteria above. The computed criteria comes from
    	/// ModelMemberLogic.Get_DataSourceCriteria.
    	/// </summary>
    	public string GetDataSourceCriteriaCalculator() {
    		return ModelMemberLogic.Get_DataSourceCriteria(this);
    	}
    	public static Object GetStaticDataSourceCriteriaCalculator(ModelNode node) {
    		return ((ModelMember)node).GetDataSourceCriteriaCalculator();
    	}
    	/// <summary>
    	/// The True and False captions are separate localizable keys, each with its own calculator.
    	/// </summary>
    	[Category("Appearance")]
    	[Localizable(true)]
    	public string CaptionForTrue {
    		get { return GetValue<String>("CaptionForTrue"); }
    		set { SetValue<String>("CaptionForTrue", value); }
    	}
    	public string GetCaptionForTrueCalculator() {
    		return ModelMemberLogic.Get_CaptionForTrue(this);
    	}
    	public static Object GetStaticCaptionForTrueCalculator(ModelNode node) {
    		return ((ModelMember)node).GetCaptionForTrueCalculator();
    	}
    	[Category("Appearance")]
    	[Localizable(true)]
    	public string CaptionForFalse {
    		get { return GetValue<String>("CaptionForFalse"); }
    		set { SetValue<String>("CaptionForFalse", value); }
    	}
    	public string GetCaptionForFalseCalculator() {
    		return ModelMemberLogic.Get_CaptionForFalse(this);
    	}
    	public static Object GetStaticCaptionForFalseCalculator(ModelNode node) {
    		return ((ModelMember)node).GetCaptionForFalseCalculator();
    	}
    	/// <summary>
    	/// The image name is picked through an image-gallery editor control. The stored value is
    	/// only the string, and it is not checked against any gallery here.
    	/// </summary>
    	[Category("Appearance")]
    	[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a","System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	public string ImageForTrue {
    		get { return GetValue<String>("ImageForTrue"); }
    		set { SetValue<String>("ImageForTrue", value); }
    	}
    	[Category("Appearance")]
    	[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a","System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	public string ImageForFalse {
    		get { return GetValue<String>("ImageForFalse"); }
    		set { SetValue<String>("ImageForFalse", value); }
    	}
    	/// <summary>
    	/// Zoom is the designer default, so a grid Reset restores Zoom.
    	/// </summary>
    	[DefaultValue(ImageSizeMode.Zoom)]
    	[Category("Behavior")]
    	public DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode {
    		get { return GetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode"); }
    		set { SetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode", value); }
    	}
    	/// <summary>
    	/// A single localizable string. Nothing here parses or splits it into separate values.
    	/// </summary>
    	[Category("Data")]
    	[Localizable(true)]
    	public string PredefinedValues {
    		get { return GetValue<String>("PredefinedValues"); }
    		set { SetValue<String>("PredefinedValues", value); }
    	}
    	[Category("Behavior")]
    	public DevExpress.Persistent.Base.LookupEditorMode LookupEditorMode {
    		get { return GetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode"); }
    		set { SetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode", value); }
    	}
    	/// <summary>
    	/// Computes the lookup editor mode through ModelMemberLogic and returns the enum unboxed to
    	/// instance callers.
    	/// </summary>
    	public DevExpress.Persistent.Base.LookupEditorMode GetLookupEditorModeCalculator() {
    		return ModelMemberLogic.Get_LookupEditorMode(this);
    	}
    	public static Object GetStaticLookupEditorModeCalculator(ModelNode node) {
    		return ((ModelMember)node).GetLookupEditorModeCalculator();
    	}
    	[Category("Behavior")]
    	public bool ImmediatePostData {
    		get { return GetValue<Boolean>("ImmediatePostData"); }
    		set { SetValue<Boolean>("ImmediatePostData", value); }
    	}
    	public bool GetImmediatePostDataCalculator() {
    		return ModelMemberLogic.Get_ImmediatePostData(this);
    	}
    	public static Object GetStaticImmediatePostDataCalculator(ModelNode node) {
    		return ((ModelMember)node).GetImmediatePostDataCalculator();
    	}
    	/// <summary>
    	/// Read-only sequence of editor types. Its calculator gets the sequence from
    	/// ModelMemberLogic.Get_PropertyEditorTypes.
    	/// </summary>
    	public IEnumerable<Type> PropertyEditorTypes {
    		get { return GetValue<IEnumerable<Type>>("PropertyEditorTypes"); }
    	}
    	public IEnumerable<Type> GetPropertyEditorTypesCalculator() {
    		return ModelMemberLogic.Get_PropertyEditorTypes(this);
    	}
    	public static Object GetStaticPropertyEditorTypesCalculator(ModelNode node) {
    		return ((ModelMember)node).GetPropertyEditorTypesCalculator();
    	}
    	/// <summary>
    	/// Uses StringToTypeConverterBase, whereas the Type property uses StringToTypeConverterEx,
    	/// so the two Type-valued properties convert text through different converters. Changing
    	/// the editor type refreshes the whole grid.
    	/// </summary>
    	[Category("Appearance")]
    	[RefreshProperties(RefreshProperties.All)]
    	[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    	public Type PropertyEditorType {
    		get { return GetValue<Type>("PropertyEditorType"); }
    		set { SetValue<Type>("PropertyEditorType", value); }
    	}
    	public Type GetPropertyEditorTypeCalculator() {
    		return ModelMemberLogic.Get_PropertyEditorType(this);
    	}
    	public static Object GetStaticPropertyEditorTypeCalculator(ModelNode node) {
    		return ((ModelMember)node).GetPropertyEditorTypeCalculator();
    	}
    	/// <summary>
    	/// A stored flag with its calculator pair. Setting the flag does not change what the
    	/// calculator returns.
    	/// </summary>
    	[Category("Behavior")]
    	public bool AllowClear {
    		get { return GetValue<Boolean>("AllowClear"); }
    		set { SetValue<Boolean>("AllowClear", value); }
    	}
    	public bool GetAllowClearCalculator() {
    		return ModelMemberLogic.Get_AllowClear(this);
    	}
    	public static Object GetStaticAllowClearCalculator(ModelNode node) {
    		return ((ModelMember)node).GetAllowClearCalculator();
    	}
    	/// <summary>
    	/// MultilineStringEditor lets the grid edit multi-line text. DefaultValue and Localizable
    	/// here only inform the designer.
    	/// </summary>
    	[Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a","System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    	[DefaultValue("")]
    	[Localizable(true)]
    	public string ToolTip {
    		get { return GetValue<String>("ToolTip"); }
    		set { SetValue<String>("ToolTip", value); }
    	}
    	/// <summary>
    	/// Backs the flag from the Vallera foreign-key interface. It has no Category and no
    	/// calculator, so only stored or set values are ever seen.
    	/// </summary>
    	public bool DataStoreForeignKeyCreated {
    		get { return GetValue<Boolean>("DataStoreForeignKeyCreated"); }
    		set { SetValue<Boolean>("DataStoreForeignKeyCreated", value); }
    	}
    	/// <summary>
    	/// The calculator for this flag goes to ModelMemberPivotChartVisibilityLogic rather than
    	/// ModelMemberLogic, which makes it the one calculator here with a different logic class.
    	/// </summary>
    	[Category("Behavior")]
    	public bool IsVisibleInAnalysis {
    		get { return GetValue<Boolean>("IsVisibleInAnalysis"); }
    		set { SetValue<Boolean>("IsVisibleInAnalysis", value); }
    	}
    	public bool GetIsVisibleInAnalysisCalculator() {
    		return ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);
    	}
    	public static Object GetStaticIsVisibleInAnalysisCalculator(ModelNode node) {
    		return ((ModelMember)node).GetIsVisibleInAnalysisCalculator();
    	}
    	/// <summary>
    	/// Has no matching Index property in this class. Its result is a nullable int, and a null
    	/// result is boxed by the static wrapper into a null Object reference.
    	/// </summary>
    	public int? GetIndexCalculator() {
    		return ModelMemberLogic.Get_Index(this);
    	}
    	public static Object GetStaticIndexCalculator(ModelNode node) {
    		return ((ModelMember)node).GetIndexCalculator();
    	}
    	/// <summary>
    	/// The tooltip title is a localizable string stored separately from ToolTip text and icon.
    	/// </summary>
    	[DefaultValue("")]
    	[Localizable(true)]
    	public string ToolTipTitle {
    		get { return GetValue<String>("ToolTipTitle"); }
    		set { SetValue<String>("ToolTipTitle", value); }
    	}
    	/// <summary>
    	/// None is the declared designer default, so a grid Reset sets the icon type back to None.
    	/// </summary>
    	[Category("Behavior")]
    	[DefaultValue(ToolTipIconType.None)]
    	public DevExpress.Utils.ToolTipIconType ToolTipIconType {
    		get { return GetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType"); }
    		set { SetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType", value); }
    	}
    	/// <summary>
    	/// Each node creates its own ModelColumnDetailViewsDomainLogic instance through this
    	/// initializer, before the constructor's base call runs.
    	/// </summary>
    	private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic=new ModelColumnDetailViewsDomainLogic();
    }
