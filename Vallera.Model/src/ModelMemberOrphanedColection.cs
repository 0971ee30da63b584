/*
 * Defines a model node for a collection member that has no owning association, and exposes dozens
 * of settings as properties whose values live in the node's key-value store through ModelNode's
 * GetValue and SetValue. Each property reads and writes under a string key equal to its own name.
 * Paired calculator methods supply computed values. An instance method forwards this node to a
 * static domain-logic method, and a static twin taking a ModelNode casts it to this class and
 * calls the instance method, which gives it the shape of a ModelNode-to-object callback. Only
 * IsCalculated sends its setter through domain logic instead of SetValue.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.PivotChart;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using Guid = System.Guid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base.General;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.RuntimeMembers.Model.Collections;
using Vallera.Persistent.Base.General.Model;
using Vallera.Persistent.Base.RuntimeMembers.Model;

/// <summary>
/// The class implements many model interfaces at once, and each property or calculator below
/// satisfies one of them. Renaming a member or changing its type therefore breaks the matching
/// interface contract rather than just this class.
/// </summary>
public class ModelMemberOrphanedColection : ModelNode, IModelMemberOrphanedColection, IModelMemberColection, IModelMemberNonPersistent, IModelMemberEx, IModelMemberDataStoreForeignKeyCreated, IModelMember, IModelCommonMemberViewItem, IModelToolTip, IModelMemberPivotChartVisibility, IModelToolTipOptions, IModelNode {
    private ModelMemberOrphanedColectionDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_Collections_ModelMemberOrphanedColectionDomainLogic = new ModelMemberOrphanedColectionDomainLogic();
    private ModelMemberCollectionDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_Collections_ModelMemberCollectionDomainLogic = new ModelMemberCollectionDomainLogic();
    private ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new ModelMemberExDomainLogic();
    private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
    /// <summary>
    /// Passes the node info and id to ModelNode unchanged. All property state is then kept by the
    /// base class store, not in fields of this class.
    /// </summary>
    public ModelMemberOrphanedColection(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Builds a fresh node on every call. Its ModelNodeInfo-and-string-to-ModelNode signature lets
    /// it serve wherever a node creator of that shape is expected.
    /// </summary>
    public static ModelNode ModelMemberOrphanedColection_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMemberOrphanedColection(nodeInfo, nodeId);
    }
    /// <summary>
    /// Hands this node to ModelMemberCollectionDomainLogic, so the candidate classes are worked out
    /// there. The CollectionTypes property below is read-only, so this calculation is the only
    /// source of that list offered here.
    /// </summary>
    public IModelList<IModelClass> GetCollectionTypesCalculator() {
        return ModelMemberCollectionDomainLogic.Get_CollectionTypes(this);
    }
    /// <summary>
    /// The cast throws InvalidCastException if a node of another ModelNode subtype is passed. Every
    /// static twin in this class shares this precondition, and each returns its result typed as
    /// object, so value results such as Int32 or Boolean come back boxed.
    /// </summary>
    public static object GetStaticCollectionTypesCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetCollectionTypesCalculator();
    }
    /// <summary>
    /// Like CollectionTypes, Type is computed by the collection domain logic rather than by
    /// ModelMemberLogic, which serves most of the other calculators.
    /// </summary>
    public Type GetTypeCalculator() {
        return ModelMemberCollectionDomainLogic.Get_Type(this);
    }
    public static object GetStaticTypeCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetTypeCalculator();
    }
    /// <summary>
    /// The owning class is computed by the shared member logic. The matching ModelClass property
    /// has only a getter, so callers cannot assign it through this class.
    /// </summary>
    public IModelClass GetModelClassCalculator() {
        return ModelMemberLogic.Get_ModelClass(this);
    }
    public static object GetStaticModelClassCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetModelClassCalculator();
    }
    /// <summary>
    /// This is the one calculator that uses ModelMemberOrphanedColectionDomainLogic, so the member
    /// metadata specific to an orphaned collection is resolved there.
    /// </summary>
    public IMemberInfo GetMemberInfoCalculator() {
        return ModelMemberOrphanedColectionDomainLogic.Get_MemberInfo(this);
    }
    public static object GetStaticMemberInfoCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetMemberInfoCalculator();
    }
    /// <summary>
    /// Returns a plain Int32, so the static twin below boxes it when returning object.
    /// </summary>
    public Int32 GetSizeCalculator() {
        return ModelMemberLogic.Get_Size(this);
    }
    public static object GetStaticSizeCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetSizeCalculator();
    }
    /// <summary>
    /// The AllowAdd property below has only a getter, so this calculation is the value callers see
    /// unless the store holds another value for that key.
    /// </summary>
    public AllowAdd GetAllowAddCalculator() {
        return ModelMemberLogic.Get_AllowAdd(this);
    }
    public static object GetStaticAllowAddCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetAllowAddCalculator();
    }
    public String GetDataSourceCriteriaPropertyCalculator() {
        return ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
    }
    public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetDataSourceCriteriaPropertyCalculator();
    }
    /// <summary>
    /// The three visibility calculators return a nullable Boolean, so null is a third possible
    /// result besides true and false, and callers must handle it.
    /// </summary>
    public System.Nullable<Boolean> GetIsVisibleInDetailViewCalculator() {
        return ModelMemberLogic.Get_IsVisibleInDetailView(this);
    }
    public static object GetStaticIsVisibleInDetailViewCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetIsVisibleInDetailViewCalculator();
    }
    public System.Nullable<Boolean> GetIsVisibleInLookupListViewCalculator() {
        return ModelMemberLogic.Get_IsVisibleInLookupListView(this);
    }
    public static object GetStaticIsVisibleInLookupListViewCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetIsVisibleInLookupListViewCalculator();
    }
    public System.Nullable<Boolean> GetIsVisibleInListViewCalculator() {
        return ModelMemberLogic.Get_IsVisibleInListView(this);
    }
    public static object GetStaticIsVisibleInListViewCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetIsVisibleInListViewCalculator();
    }
    /// <summary>
    /// EditMask and EditMaskType below are computed separately by the member logic, but they
    /// describe the same mask, so a change to one usually needs checking against the other.
    /// </summary>
    public String GetEditMaskCalculator() {
        return ModelMemberLogic.Get_EditMask(this);
    }
    public static object GetStaticEditMaskCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetEditMaskCalculator();
    }
    public EditMaskType GetEditMaskTypeCalculator() {
        return ModelMemberLogic.Get_EditMaskType(this);
    }
    public static object GetStaticEditMaskTypeCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetEditMaskTypeCalculator();
    }
    public Boolean GetIsPasswordCalculator() {
        return ModelMemberLogic.Get_IsPassword(this);
    }
    public static object GetStaticIsPasswordCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetIsPasswordCalculator();
    }
    public String GetDisplayFormatCalculator() {
        return ModelMemberLogic.Get_DisplayFormat(this);
    }
    public static object GetStaticDisplayFormatCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetDisplayFormatCalculator();
    }
    /// <summary>
    /// Caption comes from ModelMemberExDomainLogic rather than ModelMemberLogic, so rules for the
    /// default caption of this member are found there.
    /// </summary>
    public String GetCaptionCalculator() {
        return ModelMemberExDomainLogic.Get_Caption(this);
    }
    public static object GetStaticCaptionCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetCaptionCalculator();
    }
    public Int32 GetRowCountCalculator() {
        return ModelMemberLogic.Get_RowCount(this);
    }
    public static object GetStaticRowCountCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetRowCountCalculator();
    }
    /// <summary>
    /// Declared with the bool keyword where the neighbouring members use Boolean. Both name the
    /// same type, so the interface contract is unaffected.
    /// </summary>
    public bool GetAllowEditCalculator() {
        return ModelMemberLogic.Get_AllowEdit(this);
    }
    public static object GetStaticAllowEditCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetAllowEditCalculator();
    }
    public String GetLookupPropertyCalculator() {
        return ModelMemberLogic.Get_LookupProperty(this);
    }
    public static object GetStaticLookupPropertyCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetLookupPropertyCalculator();
    }
    public String GetDataSourceCriteriaCalculator() {
        return ModelMemberLogic.Get_DataSourceCriteria(this);
    }
    public static object GetStaticDataSourceCriteriaCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetDataSourceCriteriaCalculator();
    }
    /// <summary>
    /// CaptionForTrue and CaptionForFalse are computed independently. Each static twin returns the
    /// string, or null if the logic returns null.
    /// </summary>
    public String GetCaptionForTrueCalculator() {
        return ModelMemberLogic.Get_CaptionForTrue(this);
    }
    public static object GetStaticCaptionForTrueCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetCaptionForTrueCalculator();
    }
    public String GetCaptionForFalseCalculator() {
        return ModelMemberLogic.Get_CaptionForFalse(this);
    }
    public static object GetStaticCaptionForFalseCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetCaptionForFalseCalculator();
    }
    public LookupEditorMode GetLookupEditorModeCalculator() {
        return ModelMemberLogic.Get_LookupEditorMode(this);
    }
    public static object GetStaticLookupEditorModeCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetLookupEditorModeCalculator();
    }
    public Boolean GetImmediatePostDataCalculator() {
        return ModelMemberLogic.Get_ImmediatePostData(this);
    }
    public static object GetStaticImmediatePostDataCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetImmediatePostDataCalculator();
    }
    /// <summary>
    /// The list of candidate editor types is computed apart from PropertyEditorType. It is exposed
    /// through a read-only property, while the chosen type has a setter.
    /// </summary>
    public IEnumerable<Type> GetPropertyEditorTypesCalculator() {
        return ModelMemberLogic.Get_PropertyEditorTypes(this);
    }
    public static object GetStaticPropertyEditorTypesCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetPropertyEditorTypesCalculator();
    }
    public Type GetPropertyEditorTypeCalculator() {
        return ModelMemberLogic.Get_PropertyEditorType(this);
    }
    public static object GetStaticPropertyEditorTypeCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetPropertyEditorTypeCalculator();
    }
    public Boolean GetAllowClearCalculator() {
        return ModelMemberLogic.Get_AllowClear(this);
    }
    public static object GetStaticAllowClearCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetAllowClearCalculator();
    }
    /// <summary>
    /// Visibility in analysis is taken from the pivot-chart member logic, the only calculator here
    /// that uses ModelMemberPivotChartVisibilityLogic.
    /// </summary>
    public Boolean GetIsVisibleInAnalysisCalculator() {
        return ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);
    }
    public static object GetStaticIsVisibleInAnalysisCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetIsVisibleInAnalysisCalculator();
    }
    /// <summary>
    /// Returns a nullable Int32, so null is a valid result meaning no index value.
    /// </summary>
    public System.Nullable<Int32> GetIndexCalculator() {
        return ModelMemberLogic.Get_Index(this);
    }
    public static object GetStaticIndexCalculator(ModelNode node) {
        return ((ModelMemberOrphanedColection)node).GetIndexCalculator();
    }

    /// <summary>
    /// Category groups the setting in the property grid. The editor is named by an
    /// assembly-qualified string, so it is resolved when the grid opens it rather than when this
    /// class is built.
    /// </summary>
    [Category("eVallera.RuntimeMembers")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2", typeof(System.Drawing.Design.UITypeEditor))]
    public String Criteria {
        get {
            return GetValue<String>("Criteria");
        }
        set {
            SetValue<String>("Criteria", value);
        }
    }
    /// <summary>
    /// RefreshProperties.All makes the property grid query every property again after this one
    /// changes, so dependent values it shows, such as the computed type, are read again.
    /// </summary>
    [Category("eVallera.RuntimeMembers")]
    [RefreshProperties(RefreshProperties.All)]
    public IModelClass CollectionType {
        get {
            return GetValue<IModelClass>("CollectionType");
        }
        set {
            SetValue<IModelClass>("CollectionType", value);
        }
    }
    /// <summary>
    /// There is no setter, so the list is only ever read under the CollectionTypes key.
    /// </summary>
    public IModelList<IModelClass> CollectionTypes {
        get {
            return GetValue<IModelList<IModelClass>>("CollectionTypes");
        }
    }
    /// <summary>
    /// The TypeConverter lets the property grid turn typed text into a Type and back, since Type
    /// has no editable text form of its own.
    /// </summary>
    [Category("eVallera.RuntimeMembers")]
    [TypeConverter(typeof(ValleraStringToTypeConverterExtended))]
    [Description("Specifies the current property type.")]
    public Type Type {
        get {
            return GetValue<Type>("Type");
        }
        set {
            SetValue<Type>("Type", value);
        }
    }
    /// <summary>
    /// Getter and setter share the IsCustom key. Changing one string without the other would read
    /// and write different slots.
    /// </summary>
    public Boolean IsCustom {
        get {
            return GetValue<Boolean>("IsCustom");
        }
        set {
            SetValue<Boolean>("IsCustom", value);
        }
    }
    /// <summary>
    /// Typed as object, so any value may be stored, and callers must cast what they read back.
    /// </summary>
    public Object Tag {
        get {
            return GetValue<Object>("Tag");
        }
        set {
            SetValue<Object>("Tag", value);
        }
    }
    /// <summary>
    /// Nullable, so null is kept as its own state separate from false.
    /// </summary>
    public System.Nullable<Boolean> CreatedAtDesignTime {
        get {
            return GetValue<System.Nullable<Boolean>>("CreatedAtDesignTime");
        }
        set {
            SetValue<System.Nullable<Boolean>>("CreatedAtDesignTime", value);
        }
    }
    /// <summary>
    /// The expression is stored as plain text under its key. The named editor only helps compose it
    /// in the grid.
    /// </summary>
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
    public String Expression {
        get {
            return GetValue<String>("Expression");
        }
        set {
            SetValue<String>("Expression", value);
        }
    }
    /// <summary>
    /// The setter calls ModelMemberExDomainLogic.Set_IsCalculated instead of SetValue, so what is
    /// stored and any related changes are decided there. The getter reads the key directly.
    /// DefaultValue(false) only tells the grid and serializer which value counts as unchanged.
    /// </summary>
    [DefaultValue(false)]
    public Boolean IsCalculated {
        get {
            return GetValue<Boolean>("IsCalculated");
        }
        set {
            ModelMemberExDomainLogic.Set_IsCalculated(this, value);
        }
    }
    /// <summary>
    /// Read-only, like MemberInfo below. Both are read from the store and have no setter in this
    /// class.
    /// </summary>
    public IModelClass ModelClass {
        get {
            return GetValue<IModelClass>("ModelClass");
        }
    }
    public IMemberInfo MemberInfo {
        get {
            return GetValue<IMemberInfo>("MemberInfo");
        }
    }
    /// <summary>
    /// Name, DataSourceProperty and LookupProperty share the Data category, so they appear together
    /// in the grid.
    /// </summary>
    [Category("Data")]
    public String Name {
        get {
            return GetValue<String>("Name");
        }
        set {
            SetValue<String>("Name", value);
        }
    }
    [Category("Layout")]
    public Int32 Size {
        get {
            return GetValue<Int32>("Size");
        }
        set {
            SetValue<Int32>("Size", value);
        }
    }
    /// <summary>
    /// Has a getter only, unlike most properties here, so AllowAdd cannot be assigned through this
    /// class.
    /// </summary>
    [Category("Behavior")]
    public AllowAdd AllowAdd {
        get {
            return GetValue<AllowAdd>("AllowAdd");
        }
    }
    [Category("Data")]
    public String DataSourceProperty {
        get {
            return GetValue<String>("DataSourceProperty");
        }
        set {
            SetValue<String>("DataSourceProperty", value);
        }
    }
    [Category("Data")]
    public String DataSourceCriteriaProperty {
        get {
            return GetValue<String>("DataSourceCriteriaProperty");
        }
        set {
            SetValue<String>("DataSourceCriteriaProperty", value);
        }
    }
    /// <summary>
    /// DefaultValue(true) on a nullable Boolean marks true as the unchanged state in the grid. It
    /// does not set what GetValue returns.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(true)]
    public System.Nullable<Boolean> IsVisibleInDetailView {
        get {
            return GetValue<System.Nullable<Boolean>>("IsVisibleInDetailView");
        }
    }
    [Category("Behavior")]
    [DefaultValue(false)]
    public System.Nullable<Boolean> IsVisibleInLookupListView {
        get {
            return GetValue<System.Nullable<Boolean>>("IsVisibleInLookupListView");
        }
    }
    [Category("Behavior")]
    public System.Nullable<Boolean> IsVisibleInListView {
        get {
            return GetValue<System.Nullable<Boolean>>("IsVisibleInListView");
        }
    }
    /// <summary>
    /// The list-view and detail-view image modes are stored under separate keys, so setting one
    /// leaves the other as it was.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(ImageEditorMode.PictureEdit)]
    public ImageEditorMode ListViewImageEditorMode {
        get {
            return GetValue<ImageEditorMode>("ListViewImageEditorMode");
        }
        set {
            SetValue<ImageEditorMode>("ListViewImageEditorMode", value);
        }
    }
    [DefaultValue(ImageEditorMode.PictureEdit)]
    [Category("Behavior")]
    public ImageEditorMode DetailViewImageEditorMode {
        get {
            return GetValue<ImageEditorMode>("DetailViewImageEditorMode");
        }
        set {
            SetValue<ImageEditorMode>("DetailViewImageEditorMode", value);
        }
    }
    /// <summary>
    /// The list view takes a custom height, while the detail view takes a fixed height and width
    /// under their own keys.
    /// </summary>
    [Category("Layout")]
    public Int32 ListViewImageEditorCustomHeight {
        get {
            return GetValue<Int32>("ListViewImageEditorCustomHeight");
        }
        set {
            SetValue<Int32>("ListViewImageEditorCustomHeight", value);
        }
    }
    [Category("Layout")]
    public Int32 DetailViewImageEditorFixedHeight {
        get {
            return GetValue<Int32>("DetailViewImageEditorFixedHeight");
        }
        set {
            SetValue<Int32>("DetailViewImageEditorFixedHeight", value);
        }
    }
    [Category("Layout")]
    public Int32 DetailViewImageEditorFixedWidth {
        get {
            return GetValue<Int32>("DetailViewImageEditorFixedWidth");
        }
        set {
            SetValue<Int32>("DetailViewImageEditorFixedWidth", value);
        }
    }
    [Category("Behavior")]
    public GroupInterval GroupInterval {
        get {
            return GetValue<GroupInterval>("GroupInterval");
        }
        set {
            SetValue<GroupInterval>("GroupInterval", value);
        }
    }
    /// <summary>
    /// Localizable(true) lets the mask differ by culture. The editor string names the control the
    /// grid opens to build the mask.
    /// </summary>
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
    [Category("Format")]
    [Localizable(true)]
    public String EditMask {
        get {
            return GetValue<String>("EditMask");
        }
        set {
            SetValue<String>("EditMask", value);
        }
    }
    [Category("Format")]
    public EditMaskType EditMaskType {
        get {
            return GetValue<EditMaskType>("EditMaskType");
        }
        set {
            SetValue<EditMaskType>("EditMaskType", value);
        }
    }
    [Category("Behavior")]
    public Boolean IsPassword {
        get {
            return GetValue<Boolean>("IsPassword");
        }
        set {
            SetValue<Boolean>("IsPassword", value);
        }
    }
    [Localizable(true)]
    [Category("Format")]
    public String DisplayFormat {
        get {
            return GetValue<String>("DisplayFormat");
        }
        set {
            SetValue<String>("DisplayFormat", value);
        }
    }
    [Localizable(true)]
    public String Caption {
        get {
            return GetValue<String>("Caption");
        }
        set {
            SetValue<String>("Caption", value);
        }
    }
    [Category("Layout")]
    public Int32 RowCount {
        get {
            return GetValue<Int32>("RowCount");
        }
        set {
            SetValue<Int32>("RowCount", value);
        }
    }
    [Category("Behavior")]
    public Boolean AllowEdit {
        get {
            return GetValue<Boolean>("AllowEdit");
        }
        set {
            SetValue<Boolean>("AllowEdit", value);
        }
    }
    [Category("Data")]
    public String LookupProperty {
        get {
            return GetValue<String>("LookupProperty");
        }
        set {
            SetValue<String>("LookupProperty", value);
        }
    }
    /// <summary>
    /// The null mode is paired with DataSourcePropertyIsNullCriteria below, which holds the
    /// criteria text used in that mode.
    /// </summary>
    [Category("Data")]
    public DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
        get {
            return GetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode");
        }
        set {
            SetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode", value);
        }
    }
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
    [Category("Data")]
    public String DataSourcePropertyIsNullCriteria {
        get {
            return GetValue<String>("DataSourcePropertyIsNullCriteria");
        }
        set {
            SetValue<String>("DataSourcePropertyIsNullCriteria", value);
        }
    }
    /// <summary>
    /// Kept as plain criteria text. The computed value comes from GetDataSourceCriteriaCalculator
    /// above.
    /// </summary>
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
    [Category("Data")]
    public String DataSourceCriteria {
        get {
            return GetValue<String>("DataSourceCriteria");
        }
        set {
            SetValue<String>("DataSourceCriteria", value);
        }
    }
    [Category("Appearance")]
    [Localizable(true)]
    public String CaptionForTrue {
        get {
            return GetValue<String>("CaptionForTrue");
        }
        set {
            SetValue<String>("CaptionForTrue", value);
        }
    }
    [Localizable(true)]
    [Category("Appearance")]
    public String CaptionForFalse {
        get {
            return GetValue<String>("CaptionForFalse");
        }
        set {
            SetValue<String>("CaptionForFalse", value);
        }
    }
    /// <summary>
    /// ImageForTrue and ImageForFalse hold image names as strings under separate keys. The gallery
    /// editor only picks them in the grid.
    /// </summary>
    [Category("Appearance")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
    public String ImageForTrue {
        get {
            return GetValue<String>("ImageForTrue");
        }
        set {
            SetValue<String>("ImageForTrue", value);
        }
    }
    [Category("Appearance")]
    [EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
    public String ImageForFalse {
        get {
            return GetValue<String>("ImageForFalse");
        }
        set {
            SetValue<String>("ImageForFalse", value);
        }
    }
    /// <summary>
    /// DefaultValue(ImageSizeMode.Zoom) marks Zoom as the unchanged state in the grid, not the
    /// value GetValue must return.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(ImageSizeMode.Zoom)]
    public ImageSizeMode ImageSizeMode {
        get {
            return GetValue<ImageSizeMode>("ImageSizeMode");
        }
        set {
            SetValue<ImageSizeMode>("ImageSizeMode", value);
        }
    }
    /// <summary>
    /// Predefined values are a single localizable string, so any splitting into separate items
    /// happens wherever it is read.
    /// </summary>
    [Category("Data")]
    [Localizable(true)]
    public String PredefinedValues {
        get {
            return GetValue<String>("PredefinedValues");
        }
        set {
            SetValue<String>("PredefinedValues", value);
        }
    }
    [Category("Behavior")]
    public LookupEditorMode LookupEditorMode {
        get {
            return GetValue<LookupEditorMode>("LookupEditorMode");
        }
        set {
            SetValue<LookupEditorMode>("LookupEditorMode", value);
        }
    }
    [Category("Behavior")]
    public Boolean ImmediatePostData {
        get {
            return GetValue<Boolean>("ImmediatePostData");
        }
        set {
            SetValue<Boolean>("ImmediatePostData", value);
        }
    }
    /// <summary>
    /// Has a getter only. The candidate editor types come from the store, and the choice among them
    /// is set through PropertyEditorType.
    /// </summary>
    public IEnumerable<Type> PropertyEditorTypes {
        get {
            return GetValue<IEnumerable<Type>>("PropertyEditorTypes");
        }
    }
    /// <summary>
    /// Combines a text-to-Type converter with RefreshProperties.All, so picking an editor type in
    /// the grid makes the grid read all properties again.
    /// </summary>
    [RefreshProperties(RefreshProperties.All)]
    [Category("Appearance")]
    [TypeConverter(typeof(StringToTypeConverterBase))]
    public Type PropertyEditorType {
        get {
            return GetValue<Type>("PropertyEditorType");
        }
        set {
            SetValue<Type>("PropertyEditorType", value);
        }
    }
    [Category("Behavior")]
    public Boolean AllowClear {
        get {
            return GetValue<Boolean>("AllowClear");
        }
        set {
            SetValue<Boolean>("AllowClear", value);
        }
    }
    /// <summary>
    /// The multiline editor lets the tooltip text span several lines in the grid. ToolTipTitle and
    /// ToolTipIconType below are stored under their own keys.
    /// </summary>
    [EditorAttribute("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
    [DefaultValue("")]
    [Localizable(true)]
    public String ToolTip {
        get {
            return GetValue<String>("ToolTip");
        }
        set {
            SetValue<String>("ToolTip", value);
        }
    }
    /// <summary>
    /// Has no Category attribute, so the grid places it in its default group rather than beside the
    /// other data settings.
    /// </summary>
    public Boolean DataStoreForeignKeyCreated {
        get {
            return GetValue<Boolean>("DataStoreForeignKeyCreated");
        }
        set {
            SetValue<Boolean>("DataStoreForeignKeyCreated", value);
        }
    }
    /// <summary>
    /// Has both a setter and a calculator, GetIsVisibleInAnalysisCalculator, so a stored value and
    /// a computed one can exist for the same key.
    /// </summary>
    [Category("Behavior")]
    public Boolean IsVisibleInAnalysis {
        get {
            return GetValue<Boolean>("IsVisibleInAnalysis");
        }
        set {
            SetValue<Boolean>("IsVisibleInAnalysis", value);
        }
    }
    [DefaultValue("")]
    [Localizable(true)]
    public String ToolTipTitle {
        get {
            return GetValue<String>("ToolTipTitle");
        }
        set {
            SetValue<String>("ToolTipTitle", value);
        }
    }
    /// <summary>
    /// DefaultValue(None) marks the no-icon type as the unchanged state in the grid.
    /// </summary>
    [DefaultValue(DevExpress.Utils.ToolTipIconType.None)]
    [Category("Behavior")]
    public DevExpress.Utils.ToolTipIconType ToolTipIconType {
        get {
            return GetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType");
        }
        set {
            SetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType", value);
        }
    }
}
