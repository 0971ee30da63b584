/*
 * Holds one list view's settings as a node in the application model. Each scalar property reads
 * and writes a named value slot through GetValue and SetValue, and each child collection is
 * fetched by name through the node indexer. The calculator methods compute a value from the view's
 * ModelClass or the application options, and return a fixed fallback when those are null. Each
 * instance calculator has a static twin that takes a bare ModelNode, casts it to this class and
 * returns the result boxed as object. Some results chain: MasterDetailView falls back to
 * DetailView, which falls back to the class's default detail view.
 */
using System;
using System.ComponentModel;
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
using Vallera.Persistent.Base.General.Model.Options;

/// <summary>
/// One node implements many model interfaces, so it serves as list view, object view, filter,
/// printing, pivot, cloning, variant and notification settings at once. Every interface member is
/// backed by this node's own named values or child nodes.
/// </summary>
public class ModelListViewOptionsColumnView : ModelNode, IModelListViewOptionsColumnView, IModelListView, IModelObjectView, IModelListViewShowFindPanel, IModelOptionsPrintingSettings, IModelPivotListView, IModelListViewShowAutoFilterRow, IModelListViewFilter, IModelListViewPreviewColumn, IModelListViewNewItemRow, IModelListViewViewClonable, IModelClassViewClonable, IModelObjectViewMergedDifferences, IModelView, IModelViewVariants, IModelViewHiddenActions, IModelObjectViewNotifiedMembers, IModelClassNotifiedMembers, IModelObjectViewModifyObjectSpace, IModelClassModifyObjectSpace, IModelNode {
    /// <summary>
    /// The string key given to GetValue and SetValue must match the property name exactly, or reads
    /// and writes would hit different slots. The type converter lets the property grid edit a Type
    /// as text.
    /// </summary>
    [Category("Appearance"), TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public Type EditorType {
        get { return GetValue<Type>("EditorType"); }
        set { SetValue<Type>("EditorType", value); }
    }
    /// <summary>
    /// GetDetailViewCalculator gives ModelClass.DefaultDetailView as this setting's computed value,
    /// or null when no ModelClass is set.
    /// </summary>
    [Category("Appearance")]
    public IModelDetailView DetailView {
        get { return GetValue<IModelDetailView>("DetailView"); }
        set { SetValue<IModelDetailView>("DetailView", value); }
    }
    /// <summary>
    /// Example: if neither this nor DetailView is set and ModelClass.DefaultDetailView is view X,
    /// then GetMasterDetailViewCalculator reads DetailView, whose own calculator returns X, so this
    /// also yields X.
    /// </summary>
    [Category("Appearance")]
    public IModelDetailView MasterDetailView {
        get { return GetValue<IModelDetailView>("MasterDetailView"); }
        set { SetValue<IModelDetailView>("MasterDetailView", value); }
    }
    /// <summary>
    /// Computed from ModelClass.DefaultListViewMasterDetailMode, or ListViewOnly when no ModelClass
    /// is set.
    /// </summary>
    [Category("Behavior")]
    public MasterDetailMode MasterDetailMode {
        get { return GetValue<MasterDetailMode>("MasterDetailMode"); }
        set { SetValue<MasterDetailMode>("MasterDetailMode", value); }
    }
    /// <summary>
    /// Computed from the application-wide UseServerMode option, and false when the application or
    /// its options are missing.
    /// </summary>
    [Category("Behavior")]
    public Boolean UseServerMode {
        get { return GetValue<bool>("UseServerMode"); }
        set { SetValue<bool>("UseServerMode", value); }
    }
    /// <summary>
    /// DefaultValue only tells the property grid which value counts as default for display and
    /// reset. It stores nothing in the node.
    /// </summary>
    [DefaultValue(false), Category("Behavior")]
    public Boolean IsGroupPanelVisible {
        get { return GetValue<bool>("IsGroupPanelVisible"); }
        set { SetValue<bool>("IsGroupPanelVisible", value); }
    }
    [DefaultValue(false), Category("Behavior")]
    public Boolean AutoExpandAllGroups {
        get { return GetValue<bool>("AutoExpandAllGroups"); }
        set { SetValue<bool>("AutoExpandAllGroups", value); }
    }
    [DefaultValue(false), Category("Behavior")]
    public Boolean IsFooterVisible {
        get { return GetValue<bool>("IsFooterVisible"); }
        set { SetValue<bool>("IsFooterVisible", value); }
    }
    [Category("Behavior")]
    public String GroupSummary {
        get { return GetValue<string>("GroupSummary"); }
        set { SetValue<string>("GroupSummary", value); }
    }
    /// <summary>
    /// Child nodes have getters only. The indexer returns the child stored under that name, and the
    /// direct cast throws InvalidCastException if that child has another type.
    /// </summary>
    public IModelColumns Columns {
        get { return (IModelColumns)this["Columns"]; }
    }
    public IModelListViewSplitLayout SplitLayout {
        get { return (IModelListViewSplitLayout)this["SplitLayout"]; }
    }
    /// <summary>
    /// Unlike the other settings, writes go through
    /// ModelListViewDomainLogic.Set_FreezeColumnIndices instead of SetValue, while reads use the
    /// plain slot. The effect of assigning therefore depends on that helper.
    /// </summary>
    [Category("Behavior")]
    public Boolean FreezeColumnIndices {
        get { return GetValue<bool>("FreezeColumnIndices"); }
        set { ModelListViewDomainLogic.Set_FreezeColumnIndices(this, value); }
    }
    [Category("Data"), Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public String Criteria {
        get { return GetValue<string>("Criteria"); }
        set { SetValue<string>("Criteria", value); }
    }
    [DefaultValue(""),Category("Data"), Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Filter {
        get { return GetValue<string>("Filter"); }
        set { SetValue<string>("Filter", value); }
    }
    /// <summary>
    /// Its computed value comes from ModelListViewDomainLogic.Get_FilterEnabled. That value is held
    /// apart from Filter, so clearing Filter does not change it.
    /// </summary>
    public Boolean FilterEnabled {
        get { return GetValue<bool>("FilterEnabled"); }
        set { SetValue<bool>("FilterEnabled", value); }
    }
    [DefaultValue(0),Category("Data")]
    public int TopReturnedObjects {
        get { return GetValue<int>("TopReturnedObjects"); }
        set { SetValue<int>("TopReturnedObjects", value); }
    }
    [Category("Data")]
    public IModelSorting Sorting {
        get { return (IModelSorting)this["Sorting"]; }
    }
    /// <summary>
    /// RefreshProperties.All makes the property grid re-read every property when ModelClass
    /// changes. This matters because most calculators below derive their results from ModelClass.
    /// </summary>
    [RefreshProperties(RefreshProperties.All),Category("Data")]
    public IModelClass ModelClass {
        get { return GetValue<IModelClass>("ModelClass"); }
        set { SetValue<IModelClass>("ModelClass", value); }
    }
    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue<string>("Caption", value); }
    }
    [Category("Behavior")]
    public Boolean AllowEdit {
        get { return GetValue<bool>("AllowEdit"); }
        set { SetValue<bool>("AllowEdit", value); }
    }
    [Category("Behavior")]
    [DefaultValue(true)]
    public Boolean AllowDelete {
        get { return GetValue<bool>("AllowDelete"); }
        set { SetValue<bool>("AllowDelete", value); }
    }
    [Category("Behavior")]
    [DefaultValue(true)]
    public Boolean AllowNew {
        get { return GetValue<bool>("AllowNew"); }
        set { SetValue<bool>("AllowNew", value); }
    }
    [Category("Appearance"), Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ImageName {
        get { return GetValue<string>("ImageName"); }
        set { SetValue<string>("ImageName", value); }
    }
    /// <summary>
    /// Has no setter. Its value is read through GetValue, and the calculator fills it from
    /// ModelViewDomainLogic.Get_AsObjectView.
    /// </summary>
    public IModelObjectView AsObjectView {
        get { return GetValue<IModelObjectView>("AsObjectView"); }
    }
    [Category("Behavior")]
    public bool ShowFindPanel {
        get { return GetValue<bool>("ShowFindPanel"); }
        set { SetValue<bool>("ShowFindPanel", value); }
    }
    public IModelPrintingSettings PrintingSettings {
        get { return (IModelPrintingSettings)this["PrintingSettings"]; }
    }
    public IModelPivotSettings PivotSettings {
        get { return (IModelPivotSettings)this["PivotSettings"]; }
    }
    [Category("Behavior")]
    public Boolean ShowAutoFilterRow {
        get { return GetValue<bool>("ShowAutoFilterRow"); }
        set { SetValue<bool>("ShowAutoFilterRow", value); }
    }
    public IModelListViewFilters Filters {
        get { return (IModelListViewFilters)this["Filters"]; }
    }
    [Category("Data")]
    [Localizable(false)]
    public IModelColumn PreviewColumnName {
        get { return GetValue<IModelColumn>("PreviewColumnName"); }
        set { SetValue<IModelColumn>("PreviewColumnName", value); }
    }
    [Category("Behavior")]
    public NewItemRowPosition NewItemRowPosition {
        get { return GetValue<NewItemRowPosition>("NewItemRowPosition"); }
        set { SetValue<NewItemRowPosition>("NewItemRowPosition", value); }
    }
    /// <summary>
    /// The three clone settings take their computed values from the same-named members of
    /// ModelClass, viewed as IModelClassViewClonable.
    /// </summary>
    [Category("eVallera.ViewVariants"), Description("Determines if the clone action will be shown for the view")]
    public bool IsViewClonable {
        get { return GetValue<bool>("IsViewClonable"); }
        set { SetValue<bool>("IsViewClonable", value); }
    }
    [DefaultValue(true), Category("eVallera.ViewVariants")]
    public bool DeleteViewOnRename {
        get { return GetValue<bool>("DeleteViewOnRename"); }
        set { SetValue<bool>("DeleteViewOnRename", value); }
    }
    [Category("eVallera.ViewVariants"), DefaultValue(true)]
    public bool DeleteViewOnDelete {
        get { return GetValue<bool>("DeleteViewOnDelete"); }
        set { SetValue<bool>("DeleteViewOnDelete", value); }
    }
    public IModelMergedDifferences MergedDifferences {
        get { return (IModelMergedDifferences)this["MergedDifferences"]; }
    }
    public IModelVariants Variants {
        get { return (IModelVariants)this["Variants"]; }
    }
    public IModelHiddenActions HiddenActions {
        get { return (IModelHiddenActions)this["HiddenActions"]; }
    }
    /// <summary>
    /// Kept as one string. The converter lets the property grid pick members of the class instead
    /// of typing names by hand.
    /// </summary>
    [TypeConverter("Vallera.Persistent.Base.General.Controllers.ModelClassMembersConverter, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958"), Category("eVallera")]
    public string NotifiedMembers {
        get { return GetValue<string>("NotifiedMembers"); }
        set { SetValue<string>("NotifiedMembers", value); }
    }
    public bool ModifyObjectSpace {
        get { return GetValue<bool>("ModifyObjectSpace"); }
        set { SetValue<bool>("ModifyObjectSpace", value); }
    }

    private ModelObjectViewNotifiedMembersDomainLogic notifiedMembersDomainLogic = new ModelObjectViewNotifiedMembersDomainLogic();

    /// <summary>
    /// Both arguments pass straight to ModelNode. The constructor adds no state of its own.
    /// </summary>
    public ModelListViewOptionsColumnView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Static factory with the (nodeInfo, nodeId) shape. It returns the new node typed as
    /// ModelNode, so it can stand where a creation function producing a ModelNode is expected.
    /// </summary>
    public static ModelNode ModelListViewOptionsColumnView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelListViewOptionsColumnView(nodeInfo, nodeId);
    }

    /// <summary>
    /// Returns null when no ModelClass is set, and otherwise the class's EditorType, so a
    /// class-level editor choice carries over to the view.
    /// </summary>
    public Type GetEditorTypeCalculator() {
        if (ModelClass == null) {
            return null;
        }
        return ModelClass.EditorType;
    }
    /// <summary>
    /// Casts without a check, so a node of any other class throws InvalidCastException. Every
    /// static twin below works the same way, returning its result as object, which boxes value
    /// types.
    /// </summary>
    public static object GetStaticEditorTypeCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetEditorTypeCalculator();
    }

    public IModelDetailView GetDetailViewCalculator() {
        if (ModelClass == null) {
            return null;
        }
        return ModelClass.DefaultDetailView;
    }
    public static object GetStaticDetailViewCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetDetailViewCalculator();
    }

    /// <summary>
    /// Returns the resolved DetailView, which goes through GetValue and so may itself be the
    /// computed class default rather than a stored value.
    /// </summary>
    public IModelDetailView GetMasterDetailViewCalculator() {
        return DetailView;
    }
    public static object GetStaticMasterDetailViewCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetMasterDetailViewCalculator();
    }

    /// <summary>
    /// Without a ModelClass the result is ListViewOnly, not a class-specific mode.
    /// </summary>
    public MasterDetailMode GetMasterDetailModeCalculator() {
        if (ModelClass == null) {
            return MasterDetailMode.ListViewOnly;
        }
        return ModelClass.DefaultListViewMasterDetailMode;
    }
    public static object GetStaticMasterDetailModeCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetMasterDetailModeCalculator();
    }

    /// <summary>
    /// Application and Application.Options are both checked, so a node lacking either reads false
    /// instead of throwing NullReferenceException.
    /// </summary>
    public bool GetUseServerModeCalculator() {
        if (Application == null || Application.Options == null) {
            return false;
        }
        return Application.Options.UseServerMode;
    }
    public static object GetStaticUseServerModeCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetUseServerModeCalculator();
    }

    /// <summary>
    /// Passes this node to shared domain logic. Caption, AllowEdit, ShowFindPanel,
    /// ShowAutoFilterRow and NewItemRowPosition below follow the same pattern, each with its own
    /// helper.
    /// </summary>
    public bool GetFilterEnabledCalculator() {
        return ModelListViewDomainLogic.Get_FilterEnabled(this);
    }
    public static object GetStaticFilterEnabledCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetFilterEnabledCalculator();
    }

    public string GetCaptionCalculator() {
        return ModelObjectViewDomainLogic.Get_Caption(this);
    }
    public static object GetStaticCaptionCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetCaptionCalculator();
    }

    public bool GetAllowEditCalculator() {
        return ModelListViewDomainLogic.Get_AllowEdit(this);
    }
    public static object GetStaticAllowEditCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetAllowEditCalculator();
    }

    /// <summary>
    /// Uses the class's list-view-specific image, DefaultListViewImage, and null when no ModelClass
    /// is set.
    /// </summary>
    public string GetImageNameCalculator() {
        if (ModelClass == null) {
            return null;
        }
        return ModelClass.DefaultListViewImage;
    }
    public static object GetStaticImageNameCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetImageNameCalculator();
    }

    public IModelObjectView GetAsObjectViewCalculator() {
        return ModelViewDomainLogic.Get_AsObjectView(this);
    }
    public static object GetStaticAsObjectViewCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetAsObjectViewCalculator();
    }

    public bool GetShowFindPanelCalculator() {
        return ShowFindPanelDomainLogic.Get_ShowFindPanel(this);
    }
    public static object GetStaticShowFindPanelCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetShowFindPanelCalculator();
    }

    public bool GetShowAutoFilterRowCalculator() {
        return ShowAutoFilterRowDomainLogic.Get_ShowAutoFilterRow(this);
    }
    public static object GetStaticShowAutoFilterRowCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetShowAutoFilterRowCalculator();
    }

    public NewItemRowPosition GetNewItemRowPositionCalculator() {
        return NewItemRowPositionDomainLogic.Get_NewItemRowPosition(this);
    }
    public static object GetStaticNewItemRowPositionCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetNewItemRowPositionCalculator();
    }

    /// <summary>
    /// The three clone calculators return false without a ModelClass. In that case
    /// DeleteViewOnRename and DeleteViewOnDelete compute false, although their DefaultValue
    /// attributes say true.
    /// </summary>
    public bool GetIsViewClonableCalculator() {
        if (ModelClass == null) {
            return false;
        }
        // The direct cast requires ModelClass to also implement IModelClassViewClonable, otherwise
        // it throws InvalidCastException. The two calculators below carry the same requirement.
        return ((IModelClassViewClonable)ModelClass).IsViewClonable;
    }
    public static object GetStaticIsViewClonableCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetIsViewClonableCalculator();
    }

    public bool GetDeleteViewOnRenameCalculator() {
        if (ModelClass == null) {
            return false;
        }
        return ((IModelClassViewClonable)ModelClass).DeleteViewOnRename;
    }
    public static object GetStaticDeleteViewOnRenameCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetDeleteViewOnRenameCalculator();
    }

    public bool GetDeleteViewOnDeleteCalculator() {
        if (ModelClass == null) {
            return false;
        }
        return ((IModelClassViewClonable)ModelClass).DeleteViewOnDelete;
    }
    public static object GetStaticDeleteViewOnDeleteCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetDeleteViewOnDeleteCalculator();
    }

    /// <summary>
    /// Calls the static Get_NotifiedMembers on the domain logic type with this node as the source.
    /// </summary>
    public string GetNotifiedMembersCalculator() {
        return ModelObjectViewNotifiedMembersDomainLogic.Get_NotifiedMembers(this);
    }
    public static object GetStaticNotifiedMembersCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetNotifiedMembersCalculator();
    }

    /// <summary>
    /// Has the same shape as the clone calculators: false without ModelClass, otherwise the class's
    /// ModifyObjectSpace. The cast requires ModelClass to implement IModelClassModifyObjectSpace.
    /// </summary>
    public bool GetModifyObjectSpaceCalculator() {
        if (ModelClass == null) {
            return false;
        }
        return ((IModelClassModifyObjectSpace)ModelClass).ModifyObjectSpace;
    }
    public static object GetStaticModifyObjectSpaceCalculator(ModelNode node) {
        return ((ModelListViewOptionsColumnView)node).GetModifyObjectSpaceCalculator();
    }

    /// <summary>
    /// This explicit implementation forwards IModelView.Id to the base node's Id in both
    /// directions, so setting it through the interface renames this node itself.
    /// </summary>
    string IModelView.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
