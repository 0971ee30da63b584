using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using System.Collections.Generic;
using DevExpress.Persistent.Base;
using Vallera.Persistent.Base.RuntimeMembers.Model;
using Vallera.Persistent.Base.Xpo.MetaData;
using Vallera.Persistent.Base.General.Model;
using DevExpress.ExpressApp.PivotChart;
using DevExpress.Utils;

/// <summary>
/// Model node for a member added to a business class at runtime. It implements several model
/// interfaces at once, so one node serves as a class member, a view item, a tooltip holder and a
/// pivot-chart member. Defaults that are not stored come from the static domain-logic classes
/// called in the calculators below.
/// </summary>
public class ModelMemberModelMember : ModelNode, IModelMemberModelMember, IModelMemberEx, IModelMemberModelMemberCommon, IModelMemberDataStoreForeignKeyCreated, IModelMember, IModelCommonMemberViewItem, IModelToolTip, IModelMemberPivotChartVisibility, IModelToolTipOptions, IModelNode {
    #region Model.DomainLogics.cs
    private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
    private ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new ModelMemberExDomainLogic();
    private ModelMemberModelMemberDomainLogic logic_Vallera_Persistent_Base_Xpo_MetaData_ModelMemberModelMemberDomainLogic = new ModelMemberModelMemberDomainLogic();
    public ModelMemberModelMember(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}
    /// <summary>
    /// Factory that fits the node-creation signature taking ModelNodeInfo and an id. It returns a
    /// fresh node each call and keeps no cache.
    /// </summary>
    public static ModelNode ModelMemberModelMember_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMemberModelMember(nodeInfo, nodeId);
    }
    //'Vallera.Persistent.Base.Xpo.MetaData.IModelMemberModelMember' logic redirection
    public Type GetTypeCalculator() {
        return ModelMemberModelMemberDomainLogic.Get_Type(this);
    }
    /// <summary>
    /// Static entry point for computing a default. The cast throws InvalidCastException when the
    /// node is not a ModelMemberModelMember, so register it only for this node type. The result is
    /// returned as object, so value-type results are boxed.
    /// </summary>
    public static object GetStaticTypeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetTypeCalculator();
    }
    /// <summary>
    /// The owning class comes from the standard member logic, the same as for ordinary members.
    /// </summary>
    public IModelClass GetModelClassCalculator() {
        return ModelMemberLogic.Get_ModelClass(this);
    }
    public static object GetStaticModelClassCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetModelClassCalculator();
    }
    /// <summary>
    /// Member info is resolved by the eVallera logic. Callers of MemberInfo therefore see whatever
    /// that logic binds to the runtime member.
    /// </summary>
    public IMemberInfo GetMemberInfoCalculator() {
        return ModelMemberModelMemberDomainLogic.Get_MemberInfo(this);
    }
    public static object GetStaticMemberInfoCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetMemberInfoCalculator();
    }
    //'DevExpress.ExpressApp.Model.IModelCommonMemberViewItem' logic redirection
    public int GetSizeCalculator() {
        return ModelMemberLogic.Get_Size(this);
    }
    public static object GetStaticSizeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetSizeCalculator();
    }
    public AllowAdd GetAllowAddCalculator() {
        return ModelMemberLogic.Get_AllowAdd(this);
    }
    public static object GetStaticAllowAddCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetAllowAddCalculator();
    }
    public string GetDataSourceCriteriaPropertyCalculator() {
        return ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
    }
    public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetDataSourceCriteriaPropertyCalculator();
    }
    public Nullable<bool> GetIsVisibleInDetailViewCalculator() {
        return ModelMemberLogic.Get_IsVisibleInDetailView(this);
    }
    public static object GetStaticIsVisibleInDetailViewCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsVisibleInDetailViewCalculator();
    }
    public Nullable<bool> GetIsVisibleInLookupListViewCalculator() {
        return ModelMemberLogic.Get_IsVisibleInLookupListView(this);
    }
    public static object GetStaticIsVisibleInLookupListViewCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsVisibleInLookupListViewCalculator();
    }
    public Nullable<bool> GetIsVisibleInListViewCalculator() {
        return ModelMemberLogic.Get_IsVisibleInListView(this);
    }
    public static object GetStaticIsVisibleInListViewCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsVisibleInListViewCalculator();
    }
    //'DevExpress.ExpressApp.Model.IModelMemberViewItem' logic redirection
    public string GetEditMaskCalculator() {
        return ModelMemberLogic.Get_EditMask(this);
    }
    public static object GetStaticEditMaskCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetEditMaskCalculator();
    }
    public EditMaskType GetEditMaskTypeCalculator() {
        return ModelMemberLogic.Get_EditMaskType(this);
    }
    public static object GetStaticEditMaskTypeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetEditMaskTypeCalculator();
    }
    public bool GetIsPasswordCalculator() {
        return ModelMemberLogic.Get_IsPassword(this);
    }
    public static object GetStaticIsPasswordCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsPasswordCalculator();
    }
    public string GetDisplayFormatCalculator() {
        return ModelMemberLogic.Get_DisplayFormat(this);
    }
    public static object GetStaticDisplayFormatCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetDisplayFormatCalculator();
    }
    /// <summary>
    /// The caption default uses ModelMemberExDomainLogic, not ModelMemberLogic. Changing this
    /// changes the caption shown for every runtime member that has no explicit caption.
    /// </summary>
    public string GetCaptionCalculator() {
        return ModelMemberExDomainLogic.Get_Caption(this);
    }
    public static object GetStaticCaptionCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetCaptionCalculator();
    }
    public int GetRowCountCalculator() {
        return ModelMemberLogic.Get_RowCount(this);
    }
    public static object GetStaticRowCountCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetRowCountCalculator();
    }
    public bool GetAllowEditCalculator() {
        return ModelMemberLogic.Get_AllowEdit(this);
    }
    public static object GetStaticAllowEditCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetAllowEditCalculator();
    }
    public string GetLookupPropertyCalculator() {
        return ModelMemberLogic.Get_LookupProperty(this);
    }
    public static object GetStaticLookupPropertyCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetLookupPropertyCalculator();
    }
    public string GetDataSourceCriteriaCalculator() {
        return ModelMemberLogic.Get_DataSourceCriteria(this);
    }
    public static object GetStaticDataSourceCriteriaCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetDataSourceCriteriaCalculator();
    }
    public string GetCaptionForTrueCalculator() {
        return ModelMemberLogic.Get_CaptionForTrue(this);
    }
    public static object GetStaticCaptionForTrueCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetCaptionForTrueCalculator();
    }
    public string GetCaptionForFalseCalculator() {
        return ModelMemberLogic.Get_CaptionForFalse(this);
    }
    public static object GetStaticCaptionForFalseCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetCaptionForFalseCalculator();
    }
    public LookupEditorMode GetLookupEditorModeCalculator() {
        return ModelMemberLogic.Get_LookupEditorMode(this);
    }
    public static object GetStaticLookupEditorModeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetLookupEditorModeCalculator();
    }
    public bool GetImmediatePostDataCalculator() {
        return ModelMemberLogic.Get_ImmediatePostData(this);
    }
    public static object GetStaticImmediatePostDataCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetImmediatePostDataCalculator();
    }
    public IEnumerable<Type> GetPropertyEditorTypesCalculator() {
        return ModelMemberLogic.Get_PropertyEditorTypes(this);
    }
    public static object GetStaticPropertyEditorTypesCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetPropertyEditorTypesCalculator();
    }
    public Type GetPropertyEditorTypeCalculator() {
        return ModelMemberLogic.Get_PropertyEditorType(this);
    }
    public static object GetStaticPropertyEditorTypeCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetPropertyEditorTypeCalculator();
    }
    public bool GetAllowClearCalculator() {
        return ModelMemberLogic.Get_AllowClear(this);
    }
    public static object GetStaticAllowClearCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetAllowClearCalculator();
    }
    /// <summary>
    /// The node path default is computed by the eVallera member logic. This is the only default here
    /// that comes from that logic besides Type and MemberInfo.
    /// </summary>
    public string GetModelNodePathCalculator() {
        return ModelMemberModelMemberDomainLogic.Get_ModelNodePath(this);
    }
    public static object GetStaticModelNodePathCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetModelNodePathCalculator();
    }
    //'DevExpress.ExpressApp.PivotChart.IModelMemberPivotChartVisibility' logic redirection
    public bool GetIsVisibleInAnalysisCalculator() {
        return ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);
    }
    public static object GetStaticIsVisibleInAnalysisCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIsVisibleInAnalysisCalculator();
    }
    //'DevExpress.ExpressApp.Model.IModelToolTipOptions' logic redirection
    public Nullable<int> GetIndexCalculator() {
        return ModelMemberLogic.Get_Index(this);
    }
    public static object GetStaticIndexCalculator(ModelNode node) {
        return ((ModelMemberModelMember)(node)).GetIndexCalculator();
    }

    #endregion Model.DomainLogics.cs
    /// <summary>
    /// The category only groups the property in the model editor. It has no effect at runtime.
    /// </summary>
    [Category("eVallera.ModelMembers")]
    public Type Type {
        get { return GetValue<Type>("Type"); }
        set { SetValue<Type>("Type", value); }
    }
    [Category("eVallera.ModelMembers")]
    public IModelMemberModelMembers AdditionalMembers {
        get { return ((IModelMemberModelMembers)(this["AdditionalMembers"])); }
    }
    /// <summary>
    /// Settable flag kept on the node. The code shown here does not read it.
    /// </summary>
    [Category("eVallera.ModelMembers")]
    public bool CreateMember {
        get { return GetValue<bool>("CreateMember"); }
        set { SetValue<bool>("CreateMember", value); }
    }
    public bool IsCustom {
        get { return GetValue<bool>("IsCustom"); }
        set { SetValue<bool>("IsCustom", value); }
    }
    public object Tag {
        get { return GetValue<object>("Tag"); }
        set { SetValue<object>("Tag", value); }
    }
    /// <summary>
    /// Nullable, so a member that was never marked keeps null rather than false.
    /// </summary>
    public Nullable<bool> CreatedAtDesignTime {
        get { return GetValue<Nullable<bool>>("CreatedAtDesignTime"); }
        set { SetValue<Nullable<bool>>("CreatedAtDesignTime", value); }
    }

    /// <summary>
    /// The editor is named by an assembly-qualified string, so the design-time assembly is loaded
    /// by name only when the model editor needs it. The runtime does not reference it at compile
    /// time.
    /// </summary>
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, " +
        "Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicK" +
        "eyToken=b03f5f7f11d50a3a")]
    public string Expression {
        get { return GetValue<string>("Expression"); }
        set { SetValue<string>("Expression", value); }
    }
    [DefaultValue(false)]
    public Boolean IsCalculated {
        get { return GetValue<Boolean>("IsCalculated"); }
        // The setter does not call SetValue directly. It goes through ModelMemberExDomainLogic, so
        // any side effects that logic applies when the flag changes always run, while the getter
        // only reads the stored value.
        set { ModelMemberExDomainLogic.Set_IsCalculated(this, value); }
    }
    /// <summary>
    /// This property has no setter on this class, so it can only be read from the node or produced
    /// by its calculator.
    /// </summary>
    public DevExpress.ExpressApp.Model.IModelClass ModelClass {
        get { return GetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass"); }
    }
    /// <summary>
    /// Read-only, like ModelClass. The member info cannot be assigned through this class.
    /// </summary>
    public DevExpress.ExpressApp.DC.IMemberInfo MemberInfo {
        get { return GetValue<DevExpress.ExpressApp.DC.IMemberInfo>("MemberInfo"); }
    }
    [Category("Data")]
    public string Name {
        get { return GetValue<string>("Name"); }
        set { SetValue<string>("Name", value); }
    }
    [Category("Layout")]
    public int Size {
        get { return GetValue<int>("Size"); }
        set { SetValue<int>("Size", value); }
    }
    [Category("Behavior")]
    public DevExpress.ExpressApp.Model.AllowAdd AllowAdd {
        // Read-only. AllowAdd can only come from stored model data or from the calculator.
        get { return GetValue<DevExpress.ExpressApp.Model.AllowAdd>("AllowAdd"); }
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
    /// <summary>
    /// Nullable, so a missing value is distinct from false. DefaultValue(true) affects how
    /// designers and serialization treat a matching value, not what the calculator returns.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(true)]
    public Nullable<bool> IsVisibleInDetailView {
        get { return GetValue<Nullable<bool>>("IsVisibleInDetailView"); }
    }
    /// <summary>
    /// DefaultValue(false) here has the same design-time meaning. The runtime default still comes
    /// from GetIsVisibleInLookupListViewCalculator.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(false)]
    public Nullable<bool> IsVisibleInLookupListView {
        get { return GetValue<Nullable<bool>>("IsVisibleInLookupListView"); }
    }
    /// <summary>
    /// No DefaultValue attribute, so a designer treats any value as set, while the runtime default
    /// comes from the calculator.
    /// </summary>
    [Category("Behavior")]
    public Nullable<bool> IsVisibleInListView {
        get { return GetValue<Nullable<bool>>("IsVisibleInListView"); }
    }
    /// <summary>
    /// Applies only to list views. The detail-view counterpart below is a separate setting with the
    /// same default.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(ImageEditorMode.DropDownPictureEdit)]
    public DevExpress.Persistent.Base.ImageEditorMode ListViewImageEditorMode {
        get { return GetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode"); }
        set { SetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode", value); }
    }
    [Category("Behavior")]
    [DefaultValue(ImageEditorMode.DropDownPictureEdit)]
    public DevExpress.Persistent.Base.ImageEditorMode DetailViewImageEditorMode {
        get { return GetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode"); }
        set { SetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode", value); }
    }
    [Category("Layout")]
    public int ListViewImageEditorCustomHeight {
        get { return GetValue<int>("ListViewImageEditorCustomHeight"); }
        set { SetValue<int>("ListViewImageEditorCustomHeight", value); }
    }
    [Category("Layout")]
    public int DetailViewImageEditorFixedHeight {
        get { return GetValue<int>("DetailViewImageEditorFixedHeight"); }
        set { SetValue<int>("DetailViewImageEditorFixedHeight", value); }
    }
    [Category("Layout")]
    public int DetailViewImageEditorFixedWidth {
        get { return GetValue<int>("DetailViewImageEditorFixedWidth"); }
        set { SetValue<int>("DetailViewImageEditorFixedWidth", value); }
    }
    [Category("Behavior")]
    public DevExpress.ExpressApp.Model.GroupInterval GroupInterval {
        get { return GetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval"); }
        set { SetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval", value); }
    }
    /// <summary>
    /// Localizable, so each culture can store its own mask. The mask editor is resolved by name at
    /// design time.
    /// </summary>
    [Category("Format")]
    [Localizable(true)]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, " +
        "Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicK" +
        "eyToken=b03f5f7f11d50a3a")]
    public string EditMask {
        get { return GetValue<string>("EditMask"); }
        set { SetValue<string>("EditMask", value); }
    }
    [Category("Format")]
    public DevExpress.ExpressApp.Editors.EditMaskType EditMaskType {
        get { return GetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType"); }
        set { SetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType", value); }
    }
    [Category("Behavior")]
    public bool IsPassword {
        get { return GetValue<bool>("IsPassword"); }
        set { SetValue<bool>("IsPassword", value); }
    }
    [Category("Format")]
    [Localizable(true)]
    public string DisplayFormat {
        get { return GetValue<string>("DisplayFormat"); }
        set { SetValue<string>("DisplayFormat", value); }
    }
    /// <summary>
    /// Localizable with no category. When unset, the caption falls back to GetCaptionCalculator.
    /// </summary>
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
    /// <summary>
    /// Chooses what the lookup shows when DataSourceProperty yields null.
    /// DataSourcePropertyIsNullCriteria is used alongside it.
    /// </summary>
    [Category("Data")]
    public DevExpress.Persistent.Base.DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
        get { return GetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode"); }
        set { SetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode", value); }
    }
    [Category("Data")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win." +
        "v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicK" +
        "eyToken=b03f5f7f11d50a3a")]
    public string DataSourcePropertyIsNullCriteria {
        get { return GetValue<string>("DataSourcePropertyIsNullCriteria"); }
        set { SetValue<string>("DataSourcePropertyIsNullCriteria", value); }
    }
    [Category("Data")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win." +
        "v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicK" +
        "eyToken=b03f5f7f11d50a3a")]
    public string DataSourceCriteria {
        get { return GetValue<string>("DataSourceCriteria"); }
        set { SetValue<string>("DataSourceCriteria", value); }
    }
    /// <summary>
    /// Text shown for a true value. Localizable, so it can differ per culture, as can
    /// CaptionForFalse.
    /// </summary>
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
    /// <summary>
    /// Image shown for a true value. It is picked from the image gallery editor and stored by name.
    /// </summary>
    [Category("Appearance")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp" +
        ".Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicK" +
        "eyToken=b03f5f7f11d50a3a")]
    public string ImageForTrue {
        get { return GetValue<string>("ImageForTrue"); }
        set { SetValue<string>("ImageForTrue", value); }
    }
    [Category("Appearance")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp" +
        ".Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicK" +
        "eyToken=b03f5f7f11d50a3a")]
    public string ImageForFalse {
        get { return GetValue<string>("ImageForFalse"); }
        set { SetValue<string>("ImageForFalse", value); }
    }
    /// <summary>
    /// Zoom is the designer default. Any other size mode is stored as an explicit value.
    /// </summary>
    [DefaultValue(ImageSizeMode.Zoom)]
    [Category("Behavior")]
    public DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode {
        get { return GetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode"); }
        set { SetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode", value); }
    }
    /// <summary>
    /// Localizable, so the list of offered values can differ per culture.
    /// </summary>
    [Category("Data")]
    [Localizable(true)]
    public string PredefinedValues {
        get { return GetValue<string>("PredefinedValues"); }
        set { SetValue<string>("PredefinedValues", value); }
    }
    [Category("Behavior")]
    public DevExpress.Persistent.Base.LookupEditorMode LookupEditorMode {
        get { return GetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode"); }
        set { SetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode", value); }
    }
    [Category("Behavior")]
    public bool ImmediatePostData {
        get { return GetValue<bool>("ImmediatePostData"); }
        set { SetValue<bool>("ImmediatePostData", value); }
    }
    /// <summary>
    /// Read-only list of editor types that can be chosen for this member. It comes from the
    /// calculator.
    /// </summary>
    public IEnumerable<System.Type> PropertyEditorTypes {
        get { return GetValue<IEnumerable<System.Type>>("PropertyEditorTypes"); }
    }
    /// <summary>
    /// Changing the editor type refreshes every property in the grid, since other options can
    /// depend on it. The converter turns the stored string into a Type.
    /// </summary>
    [Category("Appearance")]
    [RefreshProperties(RefreshProperties.All)]
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2," +
        " Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public System.Type PropertyEditorType {
        get { return GetValue<System.Type>("PropertyEditorType"); }
        set { SetValue<System.Type>("PropertyEditorType", value); }
    }

    [Category("Behavior")]
    public bool AllowClear {
        get { return GetValue<bool>("AllowClear"); }
        set { SetValue<bool>("AllowClear", value); }
    }
    /// <summary>
    /// The tooltip text is edited in a multiline editor. A value equal to the DefaultValue is
    /// treated by designers as not set.
    /// </summary>
    [Localizable(true)]
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Cul" +
        "ture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicK" +
        "eyToken=b03f5f7f11d50a3a")]
    [DefaultValue("")]
    public string ToolTip {
        get { return GetValue<string>("ToolTip"); }
        set { SetValue<string>("ToolTip", value); }
    }
    /// <summary>
    /// The converter turns the stored string into a Type using the eVallera model-type converter,
    /// which differs from the converter on PropertyEditorType.
    /// </summary>
    [Category("eVallera.ModelMembers")]
    [TypeConverter("Vallera.Persistent.Base.Xpo.MetaData.StringToModelTypeConverter, Vallera.Persistent.Bas" +
        "e, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
    public System.Type DeclaredType {
        get { return GetValue<System.Type>("DeclaredType"); }
        set { SetValue<System.Type>("DeclaredType", value); }
    }
    [Category("eVallera.ModelMembers")]
    public string ModelNodePath {
        get { return GetValue<string>("ModelNodePath"); }
        set { SetValue<string>("ModelNodePath", value); }
    }
    /// <summary>
    /// Flag stored on the node. It records whether the foreign key for this member has already been
    /// created in the data store.
    /// </summary>
    public bool DataStoreForeignKeyCreated {
        get { return GetValue<bool>("DataStoreForeignKeyCreated"); }
        set { SetValue<bool>("DataStoreForeignKeyCreated", value); }
    }
    /// <summary>
    /// When not stored, the value comes from GetIsVisibleInAnalysisCalculator.
    /// </summary>
    [Category("Behavior")]
    public bool IsVisibleInAnalysis {
        get { return GetValue<bool>("IsVisibleInAnalysis"); }
        set { SetValue<bool>("IsVisibleInAnalysis", value); }
    }
    [Localizable(true)]
    [DefaultValue("")]
    public string ToolTipTitle {
        get { return GetValue<string>("ToolTipTitle"); }
        set { SetValue<string>("ToolTipTitle", value); }
    }
    /// <summary>
    /// None is the designer default, so no icon is shown unless a type is set.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(ToolTipIconType.None)]
    public ToolTipIconType ToolTipIconType {
        get { return GetValue<ToolTipIconType>("ToolTipIconType"); }
        set { SetValue<ToolTipIconType>("ToolTipIconType", value); }
    }
}
