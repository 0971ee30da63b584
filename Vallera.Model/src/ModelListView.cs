/*
 * A list-view node of the application model in which every setting is a named value kept by the
 * base node, read with GetValue and written with SetValue under a key equal to the property name.
 * Sub-collections such as Columns, Sorting, Filters and Variants are child nodes fetched by the
 * indexer. Each Get...Calculator method derives a fallback from the bound ModelClass, the
 * application options or a shared domain-logic helper. Each static twin takes an untyped
 * ModelNode, casts it and returns that result boxed as object. Because many fallbacks read
 * ModelClass, changing it can change every derived default at once.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.PivotGrid;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Win.SystemModule;
using Vallera.ExpressApp.ViewVariants;
using Vallera.Persistent.Base.General;
using Vallera.Persistent.Base.General.Controllers;

/// <summary>
/// Each interface member is met by one property or calculator here, so adding an interface means
/// adding its key-backed property and, where it has a default, its calculator pair.
/// </summary>
public class ModelListView : ModelNode, IModelListView, IModelObjectView, IModelListViewShowFindPanel, IModelOptionsPrintingSettings, IModelPivotListView,
                             IModelListViewShowAutoFilterRow, IModelListViewFilter, IModelListViewPreviewColumn, IModelListViewNewItemRow, IModelListViewViewClonable,
                             IModelClassViewClonable, IModelObjectViewMergedDifferences, IModelView, IModelViewVariants, IModelViewHiddenActions,
                             IModelObjectViewNotifiedMembers, IModelClassNotifiedMembers, IModelObjectViewModifyObjectSpace, IModelClassModifyObjectSpace, IModelNode {
    readonly ModelObjectViewNotifiedMembersDomainLogic logic = new ModelObjectViewNotifiedMembersDomainLogic();

    /// <summary>
    /// Passes the node metadata and identifier straight to the base node; no values are set here,
    /// so every property starts unset.
    /// </summary>
    public ModelListView(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Static factory with the signature a node-creation delegate needs; it builds the node and
    /// performs no further setup.
    /// </summary>
    public static ModelNode ModelListView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelListView(nodeInfo, nodeId);
    }

    /// <summary>
    /// The type converter turns the stored text into a Type and back; when unset,
    /// GetEditorTypeCalculator supplies the class's editor type.
    /// </summary>
    [Category("Appearance")]
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public Type EditorType {
        get { return GetValue<Type>("EditorType"); }
        set { SetValue("EditorType", value); }
    }
    [Category("Appearance")]
    public IModelDetailView DetailView {
        get { return GetValue<IModelDetailView>("DetailView"); }
        set { SetValue("DetailView", value); }
    }
    [Category("Appearance")]
    public IModelDetailView MasterDetailView {
        get { return GetValue<IModelDetailView>("MasterDetailView"); }
        set { SetValue("MasterDetailView", value); }
    }
    [Category("Behavior")]
    public MasterDetailMode MasterDetailMode {
        get { return GetValue<MasterDetailMode>("MasterDetailMode"); }
        set { SetValue("MasterDetailMode", value); }
    }
    [Category("Behavior")]
    public bool UseServerMode {
        get { return GetValue<bool>("UseServerMode"); }
        set { SetValue("UseServerMode", value); }
    }
    [Category("Behavior")]
    [DefaultValue(false)]
    public bool IsGroupPanelVisible {
        get { return GetValue<bool>("IsGroupPanelVisible"); }
        set { SetValue("IsGroupPanelVisible", value); }
    }
    [DefaultValue(false)]
    [Category("Behavior")]
    public bool AutoExpandAllGroups {
        get { return GetValue<bool>("AutoExpandAllGroups"); }
        set { SetValue("AutoExpandAllGroups", value); }
    }
    [Category("Behavior")]
    [DefaultValue(false)]
    public bool IsFooterVisible {
        get { return GetValue<bool>("IsFooterVisible"); }
        set { SetValue("IsFooterVisible", value); }
    }
    [Category("Behavior")]
    public string GroupSummary {
        get { return GetValue<string>("GroupSummary"); }
        set { SetValue("GroupSummary", value); }
    }

    /// <summary>
    /// Child nodes have no setter: the indexer returns the existing child and the cast fixes its
    /// interface, so an unexpected child type throws InvalidCastException.
    /// </summary>
    public IModelColumns Columns {
        get { return (IModelColumns)this["Columns"]; }
    }
    public IModelListViewSplitLayout SplitLayout {
        get { return (IModelListViewSplitLayout)this["SplitLayout"]; }
    }
    /// <summary>
    /// Writes go through ModelListViewDomainLogic.Set_FreezeColumnIndices instead of SetValue, so
    /// that helper decides what is stored. Reads still take the plain "FreezeColumnIndices" value.
    /// </summary>
    [Category("Behavior")]
    public bool FreezeColumnIndices {
        get { return GetValue<bool>("FreezeColumnIndices"); }
        set { ModelListViewDomainLogic.Set_FreezeColumnIndices(this, value); }
    }
    [Category("Data")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a",
         "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Criteria {
        get { return GetValue<string>("Criteria"); }
        set { SetValue("Criteria", value); }
    }
    /// <summary>
    /// DefaultValueAttribute only informs designers and serializers. It assigns nothing, so an
    /// unset Filter still reads as whatever GetValue returns.
    /// </summary>
    [DefaultValue("")]
    [Category("Data")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a",
        "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Filter {
        get { return GetValue<string>("Filter"); }
        set { SetValue("Filter", value); }
    }
    /// <summary>
    /// When unset, the value comes from ModelListViewDomainLogic.Get_FilterEnabled through
    /// GetFilterEnabledCalculator.
    /// </summary>
    public bool FilterEnabled {
        get { return GetValue<bool>("FilterEnabled"); }
        set { SetValue("FilterEnabled", value); }
    }
    /// <summary>
    /// Zero is the declared default for designers; the attribute does not enforce a range, and
    /// negative values are stored as given.
    /// </summary>
    [Category("Data")]
    [DefaultValue(0)]
    public int TopReturnedObjects {
        get { return GetValue<int>("TopReturnedObjects"); }
        set { SetValue("TopReturnedObjects", value); }
    }
    [Category("Data")]
    public IModelSorting Sorting {
        get { return (IModelSorting)this["Sorting"]; }
    }
    /// <summary>
    /// RefreshProperties.All makes a property grid re-read every property after this changes. That
    /// is needed because editor type, detail view, image, master-detail mode and the clone and
    /// notify defaults are all derived from it.
    /// </summary>
    [Category("Data")]
    [RefreshProperties(RefreshProperties.All)]
    public IModelClass ModelClass {
        get { return GetValue<IModelClass>("ModelClass"); }
        set { SetValue("ModelClass", value); }
    }
    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue("Caption", value); }
    }

    [Category("Behavior")]
    public bool AllowEdit {
        get { return GetValue<bool>("AllowEdit"); }
        set { SetValue("AllowEdit", value); }
    }
    [Category("Behavior")]
    [DefaultValue(true)]
    public bool AllowDelete {
        get { return GetValue<bool>("AllowDelete"); }
        set { SetValue("AllowDelete", value); }
    }
    [DefaultValue(true)]
    [Category("Behavior")]
    public bool AllowNew {
        get { return GetValue<bool>("AllowNew"); }
        set { SetValue("AllowNew", value); }
    }
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a",
    "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Appearance")]
    public string ImageName {
        get { return GetValue<string>("ImageName"); }
        set { SetValue("ImageName", value); }
    }
    /// <summary>
    /// Read-only: the value is only ever the stored one or the result of GetAsObjectViewCalculator.
    /// </summary>
    public IModelObjectView AsObjectView {
        get { return GetValue<IModelObjectView>("AsObjectView"); }
    }
    [Category("Behavior")]
    public bool ShowFindPanel {
        get { return GetValue<bool>("ShowFindPanel"); }
        set { SetValue("ShowFindPanel", value); }
    }
    public IModelPrintingSettings PrintingSettings {
        get { return (IModelPrintingSettings)this["PrintingSettings"]; }
    }
    /// <summary>
    /// The static calculators share one pattern: cast the node, call the instance method, box the
    /// result. Passing any node that is not a ModelListView throws InvalidCastException.
    /// </summary>
    public static object GetStaticEditorTypeCalculator(ModelNode node) {
        return ((ModelListView)node).GetEditorTypeCalculator();
    }
    /// <summary>
    /// Null ModelClass yields null, which means no editor type rather than an error; otherwise the
    /// class-level editor type is used.
    /// </summary>
    public Type GetEditorTypeCalculator() {
        return ModelClass == null ? null : ModelClass.EditorType;
    }
    public static object GetStaticDetailViewCalculator(ModelNode node) {
        return ((ModelListView)node).GetDetailViewCalculator();
    }
    public IModelDetailView GetDetailViewCalculator() {
        return ModelClass == null ? null : ModelClass.DefaultDetailView;
    }
    public static object GetStaticMasterDetailViewCalculator(ModelNode node) {
        return ((ModelListView)node).GetMasterDetailViewCalculator();
    }
    /// <summary>
    /// Forwards to DetailView. If neither is set and ModelClass has DefaultDetailView D, DetailView
    /// resolves to D through GetDetailViewCalculator and so does MasterDetailView; with no
    /// ModelClass both are null.
    /// </summary>
    public IModelDetailView GetMasterDetailViewCalculator() {
        return this == null ? null : DetailView;
    }
    public static object GetStaticMasterDetailModeCalculator(ModelNode node) {
        return ((ModelListView)node).GetMasterDetailModeCalculator();
    }
    /// <summary>
    /// Without a bound class the mode is ListViewOnly; otherwise the class's
    /// DefaultListViewMasterDetailMode applies.
    /// </summary>
    public MasterDetailMode GetMasterDetailModeCalculator() {
        return ModelClass == null ? MasterDetailMode.ListViewOnly : ModelClass.DefaultListViewMasterDetailMode;
    }
    public static object GetStaticUseServerModeCalculator(ModelNode node) {
        return ((ModelListView)node).GetUseServerModeCalculator();
    }
    /// <summary>
    /// Both Application and its Options are checked, so a node outside a full model tree reads
    /// false instead of throwing. With Options.UseServerMode true, the result is true.
    /// </summary>
    public bool GetUseServerModeCalculator() {
        return Application == null || Application.Options == null ? false : Application.Options.UseServerMode;
    }
    public static object GetStaticFilterEnabledCalculator(ModelNode node) {
        return ((ModelListView)node).GetFilterEnabledCalculator();
    }
    public bool GetFilterEnabledCalculator() {
        return ModelListViewDomainLogic.Get_FilterEnabled(this);
    }
    public static object GetStaticCaptionCalculator(ModelNode node) {
        return ((ModelListView)node).GetCaptionCalculator();
    }
    /// <summary>
    /// The caption fallback is shared with other object views through ModelObjectViewDomainLogic
    /// rather than computed here.
    /// </summary>
    public string GetCaptionCalculator() {
        return ModelObjectViewDomainLogic.Get_Caption(this);
    }
    public static object GetStaticAllowEditCalculator(ModelNode node) {
        return ((ModelListView)node).GetAllowEditCalculator();
    }
    public bool GetAllowEditCalculator() {
        return ModelListViewDomainLogic.Get_AllowEdit(this);
    }
    public static object GetStaticImageNameCalculator(ModelNode node) {
        return ((ModelListView)node).GetImageNameCalculator();
    }
    /// <summary>
    /// The list-view default image is the class's DefaultListViewImage, not its general image; with
    /// no class the result is null.
    /// </summary>
    public string GetImageNameCalculator() {
        return ModelClass == null ? null : ModelClass.DefaultListViewImage;
    }
    public static object GetStaticAsObjectViewCalculator(ModelNode node) {
        return ((ModelListView)node).GetAsObjectViewCalculator();
    }
    public IModelObjectView GetAsObjectViewCalculator() {
        return ModelViewDomainLogic.Get_AsObjectView(this);
    }
    public static object GetStaticShowFindPanelCalculator(ModelNode node) {
        return ((ModelListView)node).GetShowFindPanelCalculator();
    }
    public bool GetShowFindPanelCalculator() {
        return ShowFindPanelDomainLogic.Get_ShowFindPanel(this);
    }
    public IModelPivotSettings PivotSettings {
        get { return (IModelPivotSettings)this["PivotSettings"]; }
    }
    public static object GetStaticShowAutoFilterRowCalculator(ModelNode node) {
        return ((ModelListView)node).GetShowAutoFilterRowCalculator();
    }
    /// <summary>
    /// Its calculator pair sits just above, in the same static-to-instance form as the rest.
    /// </summary>
    [Category("Behavior")]
    public bool ShowAutoFilterRow {
        get { return GetValue<bool>("ShowAutoFilterRow"); }
        set { SetValue("ShowAutoFilterRow", value); }
    }
    public bool GetShowAutoFilterRowCalculator() {
        return ShowAutoFilterRowDomainLogic.Get_ShowAutoFilterRow(this);
    }
    public IModelListViewFilters Filters {
        get { return (IModelListViewFilters)this["Filters"]; }
    }
    /// <summary>
    /// Holds a reference to a column node, not a name string, so the chosen column must exist in
    /// the model.
    /// </summary>
    [LocalizableAttribute(false)]
    [Category("Data")]
    public IModelColumn PreviewColumnName {
        get { return GetValue<IModelColumn>("PreviewColumnName"); }
        set { SetValue("PreviewColumnName", value); }
    }
    public static object GetStaticNewItemRowPositionCalculator(ModelNode node) {
        return ((ModelListView)node).GetNewItemRowPositionCalculator();
    }
    public NewItemRowPosition GetNewItemRowPositionCalculator() {
        return NewItemRowPositionDomainLogic.Get_NewItemRowPosition(this);
    }
    [Category("Behavior")]
    public NewItemRowPosition NewItemRowPosition {
        get { return GetValue<NewItemRowPosition>("NewItemRowPosition"); }
        set { SetValue("NewItemRowPosition", value); }
    }

    /// <summary>
    /// Unlike DeleteViewOnRename and DeleteViewOnDelete, this carries no DefaultValue attribute.
    /// All three fall back to the class-level setting through the calculators below.
    /// </summary>
    [Category("eVallera.ViewVariants")]
    [Description("Determines if the clone action will be shown for the view")]
    public bool IsViewClonable {
        get { return GetValue<bool>("IsViewClonable"); }
        set { SetValue("IsViewClonable", value); }
    }
    [Category("eVallera.ViewVariants")]
    [DefaultValue(true)]
    public bool DeleteViewOnRename {
        get { return GetValue<bool>("DeleteViewOnRename"); }
        set { SetValue("DeleteViewOnRename", value); }
    }
    [DefaultValue(true)]
    [Category("eVallera.ViewVariants")]
    public bool DeleteViewOnDelete {
        get { return GetValue<bool>("DeleteViewOnDelete"); }
        set { SetValue("DeleteViewOnDelete", value); }

    }
    public static object GetStaticIsViewClonableCalculator(ModelNode node) {
        return ((ModelListView)node).GetIsViewClonableCalculator();
    }
    /// <summary>
    /// The &amp;&amp; short-circuit returns false for a null ModelClass before the cast runs. A
    /// class node that does not implement IModelClassViewClonable throws InvalidCastException.
    /// </summary>
    public bool GetIsViewClonableCalculator() {
        return ModelClass != null && ((IModelClassViewClonable)ModelClass).IsViewClonable;
    }
    public static object GetStaticDeleteViewOnRenameCalculator(ModelNode node) {
        return ((ModelListView)node).GetDeleteViewOnRenameCalculator();
    }
    public bool GetDeleteViewOnRenameCalculator() {
        return ModelClass != null && ((IModelClassViewClonable)ModelClass).DeleteViewOnRename;
    }
    public static object GetStaticDeleteViewOnDeleteCalculator(ModelNode node) {
        return ((ModelListView)node).GetDeleteViewOnDeleteCalculator();
    }
    public bool GetDeleteViewOnDeleteCalculator() {
        return ModelClass != null && ((IModelClassViewClonable)ModelClass).DeleteViewOnDelete;
    }
    /// <summary>
    /// Child node holding difference sets to merge into this view; like the other child accessors,
    /// it is read-only.
    /// </summary>
    public IModelMergedDifferences MergedDifferences {
        get { return (IModelMergedDifferences)this["MergedDifferences"]; }
    }

    public IModelVariants Variants {
        get { return (IModelVariants)this["Variants"]; }
    }

    public IModelHiddenActions HiddenActions {
        get {
            return (IModelHiddenActions)this["HiddenActions"];
        }
    }

    /// <summary>
    /// The converter lets members of the bound class be picked as text, and the stored value is a
    /// plain string. When unset, ModelObjectViewNotifiedMembersDomainLogic.Get_NotifiedMembers
    /// supplies it.
    /// </summary>
    [Category("eVallera")]
    [TypeConverter("Vallera.Persistent.Base.General.Controllers.ModelClassMembersConverter, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
    public string NotifiedMembers {
        get { return GetValue<string>("NotifiedMembers"); }
        set { SetValue("NotifiedMembers", value); }
    }
    public bool ModifyObjectSpace {
        get { return GetValue<bool>("ModifyObjectSpace"); }
        set { SetValue("ModifyObjectSpace", value); }
    }

    public static object GetStaticNotifiedMembersCalculator(ModelNode node) {
		return ((ModelListView)node).GetNotifiedMembersCalculator();
	}

	public string GetNotifiedMembersCalculator() {
		return ModelObjectViewNotifiedMembersDomainLogic.Get_NotifiedMembers(this);
	}
    public static object GetStaticModifyObjectSpaceCalculator(ModelNode node) {
        return ((ModelListView)node).GetModifyObjectSpaceCalculator();
    }

    /// <summary>
    /// Mirrors the clone calculators: false without a class, otherwise the class's own
    /// ModifyObjectSpace through an interface cast that throws if it is not implemented.
    /// </summary>
    public bool GetModifyObjectSpaceCalculator() {
        return ModelClass != null && ((IModelClassModifyObjectSpace)ModelClass).ModifyObjectSpace;
    }

    /// <summary>
    /// Explicit implementation so IModelView.Id reads and writes the base node's identifier;
    /// without it the interface member would need its own storage.
    /// </summary>
    string IModelView.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
