/*
 * Defines a property-editor node of the application model whose settings live in the node's own
 * value store and are read and written by name through GetValue and SetValue. Each stored setting
 * has a matching pair of calculator methods: an instance method that derives a fallback value, and
 * a static wrapper that takes a plain ModelNode, casts it to this class and returns the result
 * boxed as object. Most fallbacks copy the same-named setting from ModelMember, giving null,
 * false, zero or an enum default when no member is resolved. The rest defer to the static
 * domain-logic classes, and both Id interface members share one identifier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using Vallera.ExpressApp.Dashboard.PropertyEditors;
using Vallera.ExpressApp.Win.PropertyEditors.RichEdit;
using Vallera.Persistent.Base.General.Model;

/// <summary>
/// One node type carries the settings of every interface it lists (link views, dashboard viewer,
/// rich edit, tooltips and the common member view item), so all of them share one value store keyed
/// by property name. Each key string passed to GetValue or SetValue must match its property name
/// exactly for the calculator pairs below to line up with it.
/// </summary>
public class ModelPropertyEditor : ModelNode, IModelPropertyEditorLinkView, IModelPropertyEditorDashboardViewer, IModelPropertyEditor, IModelViewItem, IModelMemberViewItemRichEdit, IModelMemberViewItem, IModelCommonMemberViewItem, IModelToolTip, IModelToolTipOptions, IModelNode
{
    ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
    [Category("Data")]
    public IModelMember ModelMember {
        // Read-only here, so its value can only come from the store or its calculator. Nearly
        // every calculator below reads this first and short-circuits when it is null, so an
        // unresolved member turns all of those fallbacks into null, false, zero or default values.
        get {return GetValue<IModelMember>("ModelMember"); }
    }
    [Category("Data")]        
    public string DataSourceProperty {
        get { return GetValue<string>("DataSourceProperty"); }
        set { SetValue<string>("DataSourceProperty", value); }
    }
    [Category("Data")]        
    public string DataSourceCriteriaProperty {
        get { return GetValue<string>("DataSourceCriteriaProperty"); }
        set { SetValue<string>("DataSourceCriteriaProperty", value); }
    }
    [Category("Data")]        
    public string PropertyName {
        get { return GetValue<string>("PropertyName"); }
        // Unlike its neighbours, the setter does not call SetValue itself; whatever is stored, and
        // any related values it changes, is decided by
        // ModelMemberViewItemDomainLogic.Set_PropertyName.
        set { ModelMemberViewItemDomainLogic.Set_PropertyName(this, value); }
    }
    [Category("Layout")]        
    public int MaxLength {
        get { return GetValue<int>("MaxLength"); }
        set { SetValue<int>("MaxLength", value); }
    }
    public IModelList<IModelView> Views {
        // Read-only list; it is produced by GetViewsCalculator rather than assigned, so callers
        // choose from it but cannot replace it.
        get { return GetValue<IModelList<IModelView>>("Views"); }
    }
    [Category("Appearance")]        
    public IModelView View {
        get { return GetValue<IModelView>("View"); }
        set { SetValue<IModelView>("View", value); }
    }
    public IModelView ParentView {
        // No setter, so the parent view can only be derived through GetParentViewCalculator and
        // never assigned on this node.
        get {
            return GetValue<IModelView>("ParentView");
        }
    }
    [Category("Layout")]        
    public int ImageEditorCustomHeight {
        get { return GetValue<int>("ImageEditorCustomHeight"); }
        set { SetValue<int>("ImageEditorCustomHeight", value); }
    }
    [Category("Appearance")]        
    public ImageEditorMode ImageEditorMode {
        get { return GetValue<ImageEditorMode>("ImageEditorMode"); }
        set { SetValue<ImageEditorMode>("ImageEditorMode", value); }
    }
    [Category("Layout")]        
    public int ImageEditorFixedWidth {
        get { return GetValue<int>("ImageEditorFixedWidth"); }
        set { SetValue<int>("ImageEditorFixedWidth", value); }
    }
    [Category("Layout")]        
    public int ImageEditorFixedHeight {
        get { return GetValue<int>("ImageEditorFixedHeight"); }
        set { SetValue<int>("ImageEditorFixedHeight", value); }
    }
    /// <summary>
    /// The editor type is named by an assembly-qualified string, so the WinForms model editor
    /// control is loaded only when a property grid asks for a UITypeEditor, and this assembly needs
    /// no compile-time reference to it.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
    [Category("Format")]        
    [Localizable(true)]        
    public string EditMask {
        get { return GetValue<string>("EditMask"); }
        set { SetValue<string>("EditMask", value); }
    }
    [Category("Format")]        
    public EditMaskType EditMaskType {
        get { return GetValue<EditMaskType>("EditMaskType"); }
        set { SetValue<EditMaskType>("EditMaskType", value); }
    }
    [Category("Behavior")]        
    public bool IsPassword {
        get { return GetValue<bool>("IsPassword"); }
        set { SetValue<bool>("IsPassword", value); }
    }
    [Localizable(true)]
    [Category("Format")]        
    public string DisplayFormat {
        get { return GetValue<string>("DisplayFormat"); }
        set { SetValue<string>("DisplayFormat", value); }
    }
    [Localizable(true)]
    
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue<string>("Caption", value); }
    }
    [Category("Layout")]        
    public int RowCount {
        get { return GetValue<int>("RowCount"); }
        set { SetValue<int>("RowCount", value); }
    }
    [Category("Behavior")]        
    public bool AllowEdit {
        get { return GetValue<bool>("AllowEdit"); }
        set { SetValue<bool>("AllowEdit", value); }
    }
    [Category("Data")]        
    public string LookupProperty {
        get { return GetValue<string>("LookupProperty"); }
        set { SetValue<string>("LookupProperty", value); }
    }
    [Category("Data")]        
    public DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
        get { return GetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode"); }
        set { SetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode", value); }
    }
    /// <summary>
    /// Same string-named pattern as EditMask, here opening a criteria editor; the stored value
    /// stays a plain criteria string.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
    [Category("Data")]        
    public string DataSourcePropertyIsNullCriteria {
        get { return GetValue<string>("DataSourcePropertyIsNullCriteria"); }
        set { SetValue<string>("DataSourcePropertyIsNullCriteria", value); }
    }
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
    [Category("Data")]        
    public string DataSourceCriteria {
        get { return GetValue<string>("DataSourceCriteria"); }
        set { SetValue<string>("DataSourceCriteria", value); }
    }
    [Localizable(true)]
    [Category("Appearance")]        
    public string CaptionForTrue {
        get { return GetValue<string>("CaptionForTrue"); }
        set { SetValue<string>("CaptionForTrue", value); }
    }
    [Category("Appearance")]        
    [Localizable(true)]
    public string CaptionForFalse {
        get { return GetValue<string>("CaptionForFalse"); }
        set { SetValue<string>("CaptionForFalse", value); }
    }
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
    [Category("Appearance")]        
    public string ImageForTrue {
        get { return GetValue<string>("ImageForTrue"); }
        set { SetValue<string>("ImageForTrue", value); }
    }
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
    [Category("Appearance")]        
    public string ImageForFalse {
        get { return GetValue<string>("ImageForFalse"); }
        set { SetValue<string>("ImageForFalse", value); }
    }
    /// <summary>
    /// DefaultValue tells a property grid which value counts as unchanged for reset and bold
    /// display; it does not set the stored value.
    /// </summary>
    [Category("Behavior")]        
    [DefaultValue(ImageSizeMode.Zoom)]
    public ImageSizeMode ImageSizeMode {
        get { return GetValue<ImageSizeMode>("ImageSizeMode"); }
        set { SetValue<ImageSizeMode>("ImageSizeMode", value); }
    }
    [Category("Data")]        
    [Localizable(true)]
    public string PredefinedValues {
        get { return GetValue<string>("PredefinedValues"); }
        set { SetValue<string>("PredefinedValues", value); }
    }
    [Category("Behavior")]        
    public LookupEditorMode LookupEditorMode {
        get { return GetValue<LookupEditorMode>("LookupEditorMode"); }
        set { SetValue<LookupEditorMode>("LookupEditorMode", value); }
    }
    [Category("Behavior")]        
    public bool ImmediatePostData {
        get { return GetValue<bool>("ImmediatePostData"); }
        set { SetValue<bool>("ImmediatePostData", value); }
    }
    public IEnumerable<Type> PropertyEditorTypes {
        // Read-only candidate list; PropertyEditorType below is the single chosen entry and is set
        // independently of it.
        get { return GetValue<IEnumerable<Type>>("PropertyEditorTypes"); }
    }
    /// <summary>
    /// RefreshProperties.All makes a property grid re-read every property after this one changes,
    /// and the TypeConverter lets the Type be edited and shown as a string.
    /// </summary>
    [RefreshProperties(RefreshProperties.All)]
    [Category("Appearance")]        
    [TypeConverter(typeof(StringToTypeConverterBase))]
    public Type PropertyEditorType {
        get { return GetValue<Type>("PropertyEditorType"); }
        set { SetValue<Type>("PropertyEditorType", value); }
    }
    [Category("Behavior")]        
    public bool AllowClear {
        get { return GetValue<bool>("AllowClear"); }
        set { SetValue<bool>("AllowClear", value); }
    }
    /// <summary>
    /// An empty string is declared as the default, and the multiline editor lets the tooltip text
    /// hold line breaks.
    /// </summary>
    [Localizable(true)]
    [DefaultValue("")]
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
    
    public string ToolTip {
        get { return GetValue<string>("ToolTip"); }
        set { SetValue<string>("ToolTip", value); }
    }
    public IModelList<IModelListView> LinkViews {
        get { return GetValue<IModelList<IModelListView>>("LinkViews"); }
    }
    [Category("Appearance")]        
    public IModelListView LinkView {
        get { return GetValue<IModelListView>("LinkView"); }
        set { SetValue<IModelListView>("LinkView", value); }           
    }
    public IModelDashboardViewEditor DashboardViewEditor
    {
        // Fetched as a child node through the node indexer rather than GetValue, then cast; a null
        // child stays null, while a child of another type makes the cast throw.
        get { return (IModelDashboardViewEditor) this["DashboardViewEditor"];}
    }

    public IModelRichEdit RichEdit {
        // Same child-node lookup as DashboardViewEditor, cast to IModelRichEdit with the same null
        // and cast behaviour.
        get { return (IModelRichEdit)this["RichEdit"]; }
    }

    [DefaultValue("")]
    
    [Localizable(true)]
    public string ToolTipTitle {
        get { return GetValue<string>("ToolTipTitle"); }
        set { SetValue<string>("ToolTipTitle", value); }
    }
    [DefaultValue(ToolTipIconType.None)]
    [Category("Behavior")]        
    public ToolTipIconType ToolTipIconType {
        get { return GetValue<ToolTipIconType>("ToolTipIconType"); }
        set { SetValue<ToolTipIconType>("ToolTipIconType", value); }
    }
    /// <summary>
    /// Only forwards the node info and id to ModelNode; all settings start in the base value store.
    /// </summary>
    public ModelPropertyEditor(ModelNodeInfo nodeInfo, string nodeId): base(nodeInfo, nodeId){
    }
    /// <summary>
    /// Static factory with the signature the model uses to build nodes from node info and an id; it
    /// returns a new instance typed as the ModelNode base.
    /// </summary>
    public static ModelNode ModelPropertyEditor_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
        return new ModelPropertyEditor(nodeInfo, nodeId);
    }
    /// <summary>
    /// The member lookup itself lives in ModelMemberViewItemDomainLogic.Get_ModelMember; every
    /// guarded calculator below reads ModelMember, so this result decides which of their two
    /// branches they take.
    /// </summary>
    public IModelMember GetModelMemberCalculator() {
        return ModelMemberViewItemDomainLogic.Get_ModelMember(this);
    }
    /// <summary>
    /// Each static wrapper casts its argument without a check, so passing a node of any other type
    /// throws InvalidCastException; value-type results come back boxed as object.
    /// </summary>
    public static object GetStaticModelMemberCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetModelMemberCalculator();
    }
    public string GetDataSourcePropertyCalculator() {
        // The remaining calculators down to ImageEditorFixedHeight all delegate straight to
        // ModelMemberViewItemDomainLogic, passing this node, and add no null check of their own.
        return ModelMemberViewItemDomainLogic.Get_DataSourceProperty(this);
    }
    public static object GetStaticDataSourcePropertyCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetDataSourcePropertyCalculator();
    }
    public string GetDataSourceCriteriaPropertyCalculator() {
        return ModelMemberViewItemDomainLogic.Get_DataSourceCriteriaProperty(this);
    }
    public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetDataSourceCriteriaPropertyCalculator();
    }
    public int GetMaxLengthCalculator() {
        return ModelMemberViewItemDomainLogic.Get_MaxLength(this);
    }
    public static object GetStaticMaxLengthCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetMaxLengthCalculator();
    }
    public IModelList<IModelView> GetViewsCalculator() {
        return ModelMemberViewItemDomainLogic.Get_Views(this);
    }
    public static object GetStaticViewsCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetViewsCalculator();
    }
    public IModelView GetParentViewCalculator() {
        return ModelMemberViewItemDomainLogic.Get_ParentView(this);
    }
    public static object GetStaticParentViewCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetParentViewCalculator();
    }
    public int GetImageEditorCustomHeightCalculator() {
        return ModelMemberViewItemDomainLogic.Get_ImageEditorCustomHeight(this);
    }
    public static object GetStaticImageEditorCustomHeightCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetImageEditorCustomHeightCalculator();
    }
    public ImageEditorMode GetImageEditorModeCalculator() {
        return ModelMemberViewItemDomainLogic.Get_ImageEditorMode(this);
    }
    public static object GetStaticImageEditorModeCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetImageEditorModeCalculator();
    }
    public int GetImageEditorFixedWidthCalculator() {
        return ModelMemberViewItemDomainLogic.Get_ImageEditorFixedWidth(this);
    }
    public static object GetStaticImageEditorFixedWidthCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetImageEditorFixedWidthCalculator();
    }
    public int GetImageEditorFixedHeightCalculator() {
        return ModelMemberViewItemDomainLogic.Get_ImageEditorFixedHeight(this);
    }
    public static object GetStaticImageEditorFixedHeightCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetImageEditorFixedHeightCalculator();
    }
    /// <summary>
    /// Returns null when no member is resolved; otherwise ModelMember is cast to
    /// IModelCommonMemberViewItem, which throws InvalidCastException if the member does not
    /// implement it, and its EditMask is copied.
    /// </summary>
    public string GetEditMaskCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).EditMask;
    }
    public static object GetStaticEditMaskCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetEditMaskCalculator();
    }
    public EditMaskType GetEditMaskTypeCalculator() {
        // default(EditMaskType) is the enum's zero value, used whenever there is no member to copy
        // from.
        if (ModelMember == null)
            return default(EditMaskType);
        return ((IModelCommonMemberViewItem)ModelMember).EditMaskType;
    }
    public static object GetStaticEditMaskTypeCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetEditMaskTypeCalculator();
    }
    /// <summary>
    /// With no member the result is false; with one, the member's own IsPassword flag is returned
    /// as is.
    /// </summary>
    public bool GetIsPasswordCalculator() {
        if (ModelMember == null)
            return false;
        return ((IModelCommonMemberViewItem)ModelMember).IsPassword;
    }
    public static object GetStaticIsPasswordCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetIsPasswordCalculator();
    }
    public string GetDisplayFormatCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).DisplayFormat;
    }
    public static object GetStaticDisplayFormatCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetDisplayFormatCalculator();
    }
    public string GetCaptionCalculator() {
        // Falls back to null rather than to PropertyName, so without a member there is no caption
        // from this calculator.
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).Caption;
    }
    public static object GetStaticCaptionCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetCaptionCalculator();
    }
    /// <summary>
    /// Example: a member whose RowCount is 3 yields 3; with no member the result is 0.
    /// </summary>
    public int GetRowCountCalculator() {
        if (ModelMember == null)
            return 0;
        return ((IModelCommonMemberViewItem)ModelMember).RowCount;
    }
    public static object GetStaticRowCountCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetRowCountCalculator();
    }
    /// <summary>
    /// Without a member the fallback is false, so editing is off until a member supplies AllowEdit.
    /// </summary>
    public bool GetAllowEditCalculator() {
        if (ModelMember == null)
            return false;
        return ((IModelCommonMemberViewItem)ModelMember).AllowEdit;
    }
    public static object GetStaticAllowEditCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetAllowEditCalculator();
    }
    public string GetLookupPropertyCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).LookupProperty;
    }
    public static object GetStaticLookupPropertyCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetLookupPropertyCalculator();
    }
    /// <summary>
    /// Uses the enum's zero value when there is no member, like the other enum-typed fallbacks
    /// except ImageSizeMode.
    /// </summary>
    public DataSourcePropertyIsNullMode GetDataSourcePropertyIsNullModeCalculator() {
        if (ModelMember == null)
            return default(DataSourcePropertyIsNullMode);
        return ((IModelCommonMemberViewItem)ModelMember).DataSourcePropertyIsNullMode;
    }
    public static object GetStaticDataSourcePropertyIsNullModeCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetDataSourcePropertyIsNullModeCalculator();
    }
    public string GetDataSourcePropertyIsNullCriteriaCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).DataSourcePropertyIsNullCriteria;
    }
    public static object GetStaticDataSourcePropertyIsNullCriteriaCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetDataSourcePropertyIsNullCriteriaCalculator();
    }
    /// <summary>
    /// Returns the member's criteria string unchanged; with no member it is null.
    /// </summary>
    public string GetDataSourceCriteriaCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).DataSourceCriteria;
    }
    public static object GetStaticDataSourceCriteriaCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetDataSourceCriteriaCalculator();
    }
    /// <summary>
    /// CaptionForTrue and CaptionForFalse are copied separately, so a member may set one and leave
    /// the other empty.
    /// </summary>
    public string GetCaptionForTrueCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).CaptionForTrue;
    }
    public static object GetStaticCaptionForTrueCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetCaptionForTrueCalculator();
    }
    public string GetCaptionForFalseCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).CaptionForFalse;
    }
    public static object GetStaticCaptionForFalseCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetCaptionForFalseCalculator();
    }
    public string GetImageForTrueCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).ImageForTrue;
    }
    public static object GetStaticImageForTrueCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetImageForTrueCalculator();
    }
    public string GetImageForFalseCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).ImageForFalse;
    }
    public static object GetStaticImageForFalseCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetImageForFalseCalculator();
    }
    /// <summary>
    /// Unlike the other enum fallbacks, this one names ImageSizeMode.Normal explicitly instead of
    /// using the enum's zero value when no member exists.
    /// </summary>
    public ImageSizeMode GetImageSizeModeCalculator() {
        if (ModelMember == null)
            return ImageSizeMode.Normal;
        return ((IModelCommonMemberViewItem)ModelMember).ImageSizeMode;
    }
    public static object GetStaticImageSizeModeCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetImageSizeModeCalculator();
    }
    /// <summary>
    /// Copies the member's predefined values string unchanged, without parsing or splitting it.
    /// </summary>
    public string GetPredefinedValuesCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).PredefinedValues;
    }
    public static object GetStaticPredefinedValuesCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetPredefinedValuesCalculator();
    }
    /// <summary>
    /// Falls back to the enum's zero value with no member; otherwise the member's lookup mode is
    /// returned.
    /// </summary>
    public LookupEditorMode GetLookupEditorModeCalculator() {
        if (ModelMember == null)
            return default(LookupEditorMode);
        return ((IModelCommonMemberViewItem)ModelMember).LookupEditorMode;
    }
    public static object GetStaticLookupEditorModeCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetLookupEditorModeCalculator();
    }
    /// <summary>
    /// With no member the result is false; otherwise the member's ImmediatePostData flag is
    /// returned.
    /// </summary>
    public bool GetImmediatePostDataCalculator() {
        if (ModelMember == null)
            return false;
        return ((IModelCommonMemberViewItem)ModelMember).ImmediatePostData;
    }
    public static object GetStaticImmediatePostDataCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetImmediatePostDataCalculator();
    }
    /// <summary>
    /// Returns null, not an empty sequence, when there is no member, so code iterating the result
    /// must check for null first.
    /// </summary>
    public IEnumerable<Type> GetPropertyEditorTypesCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).PropertyEditorTypes;
    }
    public static object GetStaticPropertyEditorTypesCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetPropertyEditorTypesCalculator();
    }
    /// <summary>
    /// Returns the member's chosen editor type, or null when there is no member.
    /// </summary>
    public Type GetPropertyEditorTypeCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelCommonMemberViewItem)ModelMember).PropertyEditorType;
    }
    public static object GetStaticPropertyEditorTypeCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetPropertyEditorTypeCalculator();
    }
    /// <summary>
    /// The only calculator after ImageEditorFixedHeight that skips the ModelMember guard and
    /// delegates to ModelMemberViewItemDomainLogic.Get_AllowClear.
    /// </summary>
    public bool GetAllowClearCalculator() {
        return ModelMemberViewItemDomainLogic.Get_AllowClear(this);
    }
    public static object GetStaticAllowClearCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetAllowClearCalculator();
    }
    /// <summary>
    /// Casts the member to IModelToolTip instead of IModelCommonMemberViewItem; a member lacking
    /// that interface makes the cast throw.
    /// </summary>
    public string GetToolTipCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelToolTip)ModelMember).ToolTip;
    }
    public static object GetStaticToolTipCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetToolTipCalculator();
    }
    /// <summary>
    /// Link views come from ModelPropertyEditorLinkViewDomainLogic, a different logic class from
    /// the member view item ones, and this calculator has no member guard.
    /// </summary>
    public IModelList<IModelListView> GetLinkViewsCalculator() {
        return ModelPropertyEditorLinkViewDomainLogic.Get_LinkViews(this);
    }
    public static object GetStaticLinkViewsCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetLinkViewsCalculator();
    }
    /// <summary>
    /// Supplies the fallback for LinkView through the same link-view logic class, also without a
    /// member guard.
    /// </summary>
    public IModelListView GetLinkViewCalculator() {
        return ModelPropertyEditorLinkViewDomainLogic.Get_LinkView(this);
    }
    public static object GetStaticLinkViewCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetLinkViewCalculator();
    }
    /// <summary>
    /// Reads the tooltip title through IModelToolTipOptions; the null guard applies only when no
    /// member is resolved.
    /// </summary>
    public string GetToolTipTitleCalculator() {
        if (ModelMember == null)
            return null;
        return ((IModelToolTipOptions)ModelMember).ToolTipTitle;
    }
    public static object GetStaticToolTipTitleCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetToolTipTitleCalculator();
    }
    /// <summary>
    /// Gives the enum's zero value with no member; a member not implementing IModelToolTipOptions
    /// makes the cast throw.
    /// </summary>
    public ToolTipIconType GetToolTipIconTypeCalculator() {
        if (ModelMember == null)
            return default(ToolTipIconType);
        return ((IModelToolTipOptions)ModelMember).ToolTipIconType;
    }
    public static object GetStaticToolTipIconTypeCalculator(ModelNode node){
        return ((ModelPropertyEditor)node).GetToolTipIconTypeCalculator();
    }
    /// <summary>
    /// IModelViewItem and IModelMemberViewItem each declare an Id, and both explicit
    /// implementations read and write base.Id, so renaming through either interface changes the one
    /// shared identifier.
    /// </summary>
    string IModelViewItem.Id {
        get { return base.Id; } set { base.Id = value; }
    }
    /// <summary>
    /// Mirrors the IModelViewItem mapping so both interfaces stay in step with the node's id.
    /// </summary>
    string IModelMemberViewItem.Id {
        get { return base.Id; } set { base.Id = value; }
    }
}
