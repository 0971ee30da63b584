namespace ModelAssembly {
    using System;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Layout;
    using DevExpress.ExpressApp.Localization;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Model.Core;
    using DevExpress.ExpressApp.Model.DomainLogics;
    using DevExpress.ExpressApp.Model.NodeGenerators;
    using DevExpress.ExpressApp.NodeWrappers;
    using DevExpress.ExpressApp.PivotChart;
    using DevExpress.ExpressApp.Security;
    using DevExpress.ExpressApp.Validation;
    using DevExpress.ExpressApp.Validation.Model;
    using DevExpress.ExpressApp.ViewVariantsModule;
    using DevExpress.ExpressApp.ViewVariantsModule.Model;
    using DevExpress.ExpressApp.Win.Controls;
    using DevExpress.ExpressApp.Win.Core;
    using DevExpress.Persistent.Base;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// One class implements all of these interfaces, and C# maps each interface member to the
    /// public member of the same name. Code that sees the node as IModelMember, IModelToolTip or
    /// IModelMemberOneToManyCollection therefore reads and writes the same Caption, Type or ToolTip
    /// entry. A member declared by several interfaces is backed by a single property and a single
    /// key here.
    /// </summary>
    public class ModelMemberOneToManyCollection : DevExpress.ExpressApp.Model.Core.ModelNode, Vallera.Persistent.Base.RuntimeMembers.Model.Collections.IModelMemberOneToManyCollection, Vallera.Persistent.Base.RuntimeMembers.Model.Collections.IModelMemberColection, Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberNonPersistent, Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberEx, Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated, DevExpress.ExpressApp.Model.IModelMember, DevExpress.ExpressApp.Model.IModelCommonMemberViewItem, DevExpress.ExpressApp.Model.IModelToolTip, DevExpress.ExpressApp.PivotChart.IModelMemberPivotChartVisibility, DevExpress.ExpressApp.Model.IModelToolTipOptions, DevExpress.ExpressApp.Model.IModelNode {
        /// <summary>
        /// Field initializers run on every construction, before the base ModelNode constructor
        /// body, so each node gets its own instance of this logic class and of the three below.
        /// </summary>
        private Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberOneToManyDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_Collections_ModelMemberOneToManyDomainLogic = new Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberOneToManyDomainLogic();
        
        private Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberCollectionDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_Collections_ModelMemberCollectionDomainLogic = new Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberCollectionDomainLogic();
        
        private Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic();
        
        private Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic();
        
        /// <summary>
        /// Passes nodeInfo and nodeId to ModelNode unchanged. All per-member settings live in the
        /// base node's value store, so nothing else needs setting up here beyond the field
        /// initializers.
        /// </summary>
        public ModelMemberOneToManyCollection(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Static factory with the (ModelNodeInfo, string) shape, so a caller can create this node
        /// type through a delegate without naming the constructor. The result is typed as the base
        /// ModelNode.
        /// </summary>
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelMemberOneToManyCollection_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelMemberOneToManyCollection(nodeInfo, nodeId);
        }
        
        /// <summary>
        /// Builds the candidate list of associated members by passing this node to the one-to-many
        /// domain logic. The element type matches the read-only AssociatedMembers property, which
        /// reads the key "AssociatedMembers".
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelList<Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated> GetAssociatedMembersCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberOneToManyDomainLogic.Get_AssociatedMembers(this);
        }
        
        /// <summary>
        /// Takes a plain ModelNode and returns object, so it can be called without knowing this
        /// class. The cast throws InvalidCastException for any other node type, including other
        /// member node classes that implement the same interfaces.
        /// </summary>
        public static object GetStaticAssociatedMembersCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetAssociatedMembersCalculator();
        }
        
        /// <summary>
        /// The association name comes from the same one-to-many logic class that supplies
        /// associated members and member info. Rules for matching the two ends of an association
        /// therefore belong in that class, not in this node.
        /// </summary>
        public string GetAssociationNameCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberOneToManyDomainLogic.Get_AssociationName(this);
        }
        
        /// <summary>
        /// Returns the string as object, so a null name reaches the caller as a null reference. The
        /// cast fails for nodes of any other class.
        /// </summary>
        public static object GetStaticAssociationNameCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetAssociationNameCalculator();
        }
        
        /// <summary>
        /// Candidate element types come from the general collection logic, not from the one-to-many
        /// logic. The settable CollectionType property holds one IModelClass of the same kind.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass> GetCollectionTypesCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberCollectionDomainLogic.Get_CollectionTypes(this);
        }
        
        /// <summary>
        /// Returns the IModelList as object, so callers must cast it back to
        /// IModelList&lt;IModelClass&gt; to enumerate the candidates.
        /// </summary>
        public static object GetStaticCollectionTypesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetCollectionTypesCalculator();
        }
        
        /// <summary>
        /// Derives the member's System.Type through the collection logic. The Type property below
        /// also has a setter, so a value written under the key "Type" is a second source for the
        /// same key.
        /// </summary>
        public System.Type GetTypeCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberCollectionDomainLogic.Get_Type(this);
        }
        
        /// <summary>
        /// Returns the Type as object. A null Type, if the logic produces one, arrives as a null
        /// reference.
        /// </summary>
        public static object GetStaticTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetTypeCalculator();
        }
        
        /// <summary>
        /// The owning class is found by the standard XAF member logic, the same rule ordinary
        /// members use. ModelClass has no setter here, so this node cannot be moved to another
        /// class through this property.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelClass GetModelClassCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ModelClass(this);
        }
        
        /// <summary>
        /// Static adapter for the owning-class calculator. It casts the node and returns the
        /// IModelClass as object.
        /// </summary>
        public static object GetStaticModelClassCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetModelClassCalculator();
        }
        
        /// <summary>
        /// Unlike most calculators in this class, this one uses the one-to-many logic instead of
        /// the standard ModelMemberLogic. Any rule for locating the runtime IMemberInfo of this
        /// collection therefore lives in that class.
        /// </summary>
        public DevExpress.ExpressApp.DC.IMemberInfo GetMemberInfoCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.Collections.ModelMemberOneToManyDomainLogic.Get_MemberInfo(this);
        }
        
        /// <summary>
        /// Returns the IMemberInfo as object. The read-only MemberInfo property reads the key
        /// "MemberInfo".
        /// </summary>
        public static object GetStaticMemberInfoCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetMemberInfoCalculator();
        }
        
        /// <summary>
        /// Size comes from the standard member logic as an int. The Size property below is settable
        /// under the key "Size".
        /// </summary>
        public int GetSizeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Size(this);
        }
        
        /// <summary>
        /// The int is boxed into object. A caller must unbox it with (int); a direct cast from that
        /// object to another numeric type, such as (long)obj, throws InvalidCastException, while
        /// (long)(int)obj works.
        /// </summary>
        public static object GetStaticSizeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetSizeCalculator();
        }
        
        /// <summary>
        /// AllowAdd is computed by the standard member logic. The AllowAdd property has only a
        /// getter, so this computation is the only way this class produces a value for it.
        /// </summary>
        public DevExpress.ExpressApp.Model.AllowAdd GetAllowAddCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowAdd(this);
        }
        
        /// <summary>
        /// The AllowAdd enum value is boxed into object, so callers unbox it to
        /// DevExpress.ExpressApp.Model.AllowAdd.
        /// </summary>
        public static object GetStaticAllowAddCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetAllowAddCalculator();
        }
        
        /// <summary>
        /// DataSourceCriteriaProperty also has a setter below, so both this computed string and a
        /// value stored with SetValue relate to the key "DataSourceCriteriaProperty".
        /// </summary>
        public string GetDataSourceCriteriaPropertyCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
        }
        
        /// <summary>
        /// Returns the string as object. The cast fails for any node that is not this class.
        /// </summary>
        public static object GetStaticDataSourceCriteriaPropertyCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetDataSourceCriteriaPropertyCalculator();
        }
        
        /// <summary>
        /// Returns a three-state value: true, false or null. The read-only IsVisibleInDetailView
        /// property carries DefaultValue(true).
        /// </summary>
        public System.Nullable<bool> GetIsVisibleInDetailViewCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInDetailView(this);
        }
        
        /// <summary>
        /// Boxing a bool? gives a null reference when it has no value and a boxed bool otherwise,
        /// never a boxed Nullable. A true result therefore arrives as a boxed true, and a missing
        /// value arrives as null.
        /// </summary>
        public static object GetStaticIsVisibleInDetailViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetIsVisibleInDetailViewCalculator();
        }
        
        /// <summary>
        /// Lookup-list visibility, also a bool?, comes from the standard member logic. Its property
        /// is read-only and declares DefaultValue(false).
        /// </summary>
        public System.Nullable<bool> GetIsVisibleInLookupListViewCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInLookupListView(this);
        }
        
        /// <summary>
        /// Same boxing as the other bool? calculators: a null result becomes a null object, so
        /// callers must check for null before unboxing to bool.
        /// </summary>
        public static object GetStaticIsVisibleInLookupListViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetIsVisibleInLookupListViewCalculator();
        }
        
        /// <summary>
        /// List-view visibility from the standard member logic. Unlike the detail and lookup
        /// variants, its property declares no DefaultValue.
        /// </summary>
        public System.Nullable<bool> GetIsVisibleInListViewCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInListView(this);
        }
        
        /// <summary>
        /// Static adapter for list-view visibility. It returns null or a boxed bool.
        /// </summary>
        public static object GetStaticIsVisibleInListViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetIsVisibleInListViewCalculator();
        }
        
        /// <summary>
        /// The computed edit mask string comes from the standard member logic. The EditMask
        /// property is settable and localizable.
        /// </summary>
        public string GetEditMaskCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMask(this);
        }
        
        /// <summary>
        /// Returns the mask string as object for callers that only hold a ModelNode.
        /// </summary>
        public static object GetStaticEditMaskCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetEditMaskCalculator();
        }
        
        /// <summary>
        /// The mask kind is computed separately from the mask text. A mask is only meaningful
        /// together with its EditMaskType.
        /// </summary>
        public DevExpress.ExpressApp.Editors.EditMaskType GetEditMaskTypeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMaskType(this);
        }
        
        public static object GetStaticEditMaskTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetEditMaskTypeCalculator();
        }
        
        /// <summary>
        /// IsPassword is computed by the standard member logic. The property setter can store an
        /// explicit value under the same key.
        /// </summary>
        public bool GetIsPasswordCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsPassword(this);
        }
        
        public static object GetStaticIsPasswordCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetIsPasswordCalculator();
        }
        
        /// <summary>
        /// The display format string comes from the standard member logic. The DisplayFormat
        /// property is localizable, so a stored value can differ per culture.
        /// </summary>
        public string GetDisplayFormatCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DisplayFormat(this);
        }
        
        public static object GetStaticDisplayFormatCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetDisplayFormatCalculator();
        }
        
        /// <summary>
        /// Unlike the other display strings, the caption comes from the Vallera member logic. The
        /// Caption property is localizable and settable, so a stored caption and this computed one
        /// share the key "Caption".
        /// </summary>
        public string GetCaptionCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic.Get_Caption(this);
        }
        
        /// <summary>
        /// Static adapter for the caption. It casts the node and returns the string as object.
        /// </summary>
        public static object GetStaticCaptionCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetCaptionCalculator();
        }
        
        /// <summary>
        /// RowCount comes from the standard member logic as an int. As with Size, callers unbox it
        /// with (int).
        /// </summary>
        public int GetRowCountCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_RowCount(this);
        }
        
        public static object GetStaticRowCountCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetRowCountCalculator();
        }
        
        /// <summary>
        /// AllowEdit is computed by the standard member logic and can be overridden through the
        /// AllowEdit setter.
        /// </summary>
        public bool GetAllowEditCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowEdit(this);
        }
        
        public static object GetStaticAllowEditCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetAllowEditCalculator();
        }
        
        /// <summary>
        /// LookupProperty names a property by string and is computed by the standard member logic.
        /// This class does not check that the name exists.
        /// </summary>
        public string GetLookupPropertyCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupProperty(this);
        }
        
        public static object GetStaticLookupPropertyCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetLookupPropertyCalculator();
        }
        
        /// <summary>
        /// DataSourceCriteria is computed as a string by the standard member logic. Its property
        /// uses the criteria editor in the model editor.
        /// </summary>
        public string GetDataSourceCriteriaCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteria(this);
        }
        
        public static object GetStaticDataSourceCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetDataSourceCriteriaCalculator();
        }
        
        /// <summary>
        /// True and false captions are computed independently by the standard member logic, so one
        /// can be stored while the other stays computed.
        /// </summary>
        public string GetCaptionForTrueCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForTrue(this);
        }
        
        public static object GetStaticCaptionForTrueCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetCaptionForTrueCalculator();
        }
        
        /// <summary>
        /// Counterpart of the true caption. The stored value lives under the key "CaptionForFalse".
        /// </summary>
        public string GetCaptionForFalseCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForFalse(this);
        }
        
        public static object GetStaticCaptionForFalseCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetCaptionForFalseCalculator();
        }
        
        /// <summary>
        /// LookupEditorMode is computed by the standard member logic and boxed as an enum in the
        /// static wrapper below.
        /// </summary>
        public DevExpress.Persistent.Base.LookupEditorMode GetLookupEditorModeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupEditorMode(this);
        }
        
        public static object GetStaticLookupEditorModeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetLookupEditorModeCalculator();
        }
        
        /// <summary>
        /// ImmediatePostData is computed by the standard member logic. The property setter stores
        /// an explicit bool under the same key.
        /// </summary>
        public bool GetImmediatePostDataCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ImmediatePostData(this);
        }
        
        public static object GetStaticImmediatePostDataCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetImmediatePostDataCalculator();
        }
        
        /// <summary>
        /// Candidate editor types come from the standard member logic as IEnumerable&lt;Type&gt;.
        /// The settable PropertyEditorType below is a single Type stored under its own key.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.Type> GetPropertyEditorTypesCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_PropertyEditorTypes(this);
        }
        
        public static object GetStaticPropertyEditorTypesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetPropertyEditorTypesCalculator();
        }
        
        /// <summary>
        /// The chosen editor type is computed by the standard member logic. The property's
        /// TypeConverter turns it to and from text in the model editor.
        /// </summary>
        public System.Type GetPropertyEditorTypeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_PropertyEditorType(this);
        }
        
        public static object GetStaticPropertyEditorTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetPropertyEditorTypeCalculator();
        }
        
        /// <summary>
        /// AllowClear is computed by the standard member logic and can be overridden through the
        /// AllowClear setter.
        /// </summary>
        public bool GetAllowClearCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowClear(this);
        }
        
        public static object GetStaticAllowClearCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetAllowClearCalculator();
        }
        
        /// <summary>
        /// Analysis visibility comes from the pivot-chart module's logic, not from the general
        /// member logic. The IsVisibleInAnalysis property is settable.
        /// </summary>
        public bool GetIsVisibleInAnalysisCalculator() {
            return DevExpress.ExpressApp.PivotChart.ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);
        }
        
        public static object GetStaticIsVisibleInAnalysisCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetIsVisibleInAnalysisCalculator();
        }
        
        /// <summary>
        /// Returns an int? from the standard member logic. The static wrapper boxes a missing value
        /// to a null reference, so callers must test for null before unboxing to int.
        /// </summary>
        public Nullable<int> GetIndexCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Index(this);
        }
        
        public static object GetStaticIndexCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberOneToManyCollection)(node)).GetIndexCalculator();
        }
        
        /// <summary>
        /// The single associated member, stored under "AssociatedMember". The plural key
        /// "AssociatedMembers" holds the candidate list, and writing this property does not change
        /// that list in this class.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"eVallera.RuntimeMembers")]
        public Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated AssociatedMember {
            get {
                // The getter and setter must use the same key literal. If they differ, writes
                // would go to one entry and reads would come from another.
                return base.GetValue<Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated>("AssociatedMember");
            }
            set {
                base.SetValue<Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated>("AssociatedMember", value);
            }
        }
        
        /// <summary>
        /// Read-only candidate list, matching the type returned by GetAssociatedMembersCalculator.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelList<Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated> AssociatedMembers {
            get {
                return base.GetValue<DevExpress.ExpressApp.Model.IModelList<Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated>>("AssociatedMembers");
            }
        }
        
        /// <summary>
        /// The association name is settable, and its value is computed by the one-to-many logic
        /// when read through the calculator.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"eVallera.RuntimeMembers")]
        public string AssociationName {
            get {
                return base.GetValue<string>("AssociationName");
            }
            set {
                base.SetValue<string>("AssociationName", value);
            }
        }
        
        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after CollectionType
        /// is edited, so values shown elsewhere in the grid are refreshed.
        /// </summary>
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.CategoryAttribute(@"eVallera.RuntimeMembers")]
        public DevExpress.ExpressApp.Model.IModelClass CollectionType {
            get {
                return base.GetValue<DevExpress.ExpressApp.Model.IModelClass>("CollectionType");
            }
            set {
                base.SetValue<DevExpress.ExpressApp.Model.IModelClass>("CollectionType", value);
            }
        }
        
        /// <summary>
        /// Read-only list of candidate element types, matching GetCollectionTypesCalculator's
        /// return type.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass> CollectionTypes {
            get {
                return base.GetValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass>>("CollectionTypes");
            }
        }
        
        /// <summary>
        /// The converter is named by an assembly-qualified string, so it is resolved by name when
        /// the property is edited. It turns the Type value to and from text.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Specifies the current property type.")]
        [System.ComponentModel.TypeConverterAttribute(@"Vallera.Persistent.Base.RuntimeMembers.Model.ValleraStringToTypeConverterExtended, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
        [System.ComponentModel.CategoryAttribute(@"eVallera.RuntimeMembers")]
        public System.Type Type {
            get {
                return base.GetValue<System.Type>("Type");
            }
            set {
                base.SetValue<System.Type>("Type", value);
            }
        }
        
        public bool IsCustom {
            get {
                return base.GetValue<bool>("IsCustom");
            }
            set {
                base.SetValue<bool>("IsCustom", value);
            }
        }
        
        public object Tag {
            get {
                return base.GetValue<object>("Tag");
            }
            set {
                base.SetValue<object>("Tag", value);
            }
        }
        
        /// <summary>
        /// A bool? rather than a bool, so a stored false stays distinct from a missing value, which
        /// reads as null.
        /// </summary>
        public Nullable<bool> CreatedAtDesignTime {
            get {
                return base.GetValue<Nullable<bool>>("CreatedAtDesignTime");
            }
            set {
                base.SetValue<Nullable<bool>>("CreatedAtDesignTime", value);
            }
        }
        
        /// <summary>
        /// The expression is a plain string here and is not parsed or checked by this class. The
        /// editor attribute only selects the model editor control used to edit it.
        /// </summary>
        [System.ComponentModel.EditorAttribute(@"DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string Expression {
            get {
                return base.GetValue<string>("Expression");
            }
            set {
                base.SetValue<string>("Expression", value);
            }
        }
        
        /// <summary>
        /// DefaultValue(false) tells a property grid that false is the unmodified state.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsCalculated {
            get {
                return base.GetValue<bool>("IsCalculated");
            }
            // Every other setter in this class calls base.SetValue directly. This one passes the
            // value to ModelMemberExDomainLogic.Set_IsCalculated, so what ends up under
            // "IsCalculated", and whatever else changes with it, is decided in that class.
            set {
                Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic.Set_IsCalculated(this, value);
            }
        }
        
        /// <summary>
        /// Read-only: the owning class is reached only through GetValue with the key "ModelClass".
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelClass ModelClass {
            get {
                return base.GetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass");
            }
        }
        
        /// <summary>
        /// Read-only runtime member metadata, matching GetMemberInfoCalculator's return type.
        /// </summary>
        public DevExpress.ExpressApp.DC.IMemberInfo MemberInfo {
            get {
                return base.GetValue<DevExpress.ExpressApp.DC.IMemberInfo>("MemberInfo");
            }
        }
        
        /// <summary>
        /// Name is settable under the key "Name". This class does not validate the name, so empty
        /// or repeated names reach the store unchecked here.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Data")]
        public string Name {
            get {
                return base.GetValue<string>("Name");
            }
            set {
                base.SetValue<string>("Name", value);
            }
        }
        
        /// <summary>
        /// Size is stored as an int under "Size" and is grouped under Layout in a property grid.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Layout")]
        public int Size {
            get {
                return base.GetValue<int>("Size");
            }
            set {
                base.SetValue<int>("Size", value);
            }
        }
        
        /// <summary>
        /// Read-only here, unlike most behaviour settings. A value comes only from GetValue with
        /// the key "AllowAdd".
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public DevExpress.ExpressApp.Model.AllowAdd AllowAdd {
            get {
                return base.GetValue<DevExpress.ExpressApp.Model.AllowAdd>("AllowAdd");
            }
        }
        
        /// <summary>
        /// No calculator in this class produces this value, so reads return whatever the node store
        /// yields for the key "DataSourceProperty".
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Data")]
        public string DataSourceProperty {
            get {
                return base.GetValue<string>("DataSourceProperty");
            }
            set {
                base.SetValue<string>("DataSourceProperty", value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute(@"Data")]
        public string DataSourceCriteriaProperty {
            get {
                return base.GetValue<string>("DataSourceCriteriaProperty");
            }
            set {
                base.SetValue<string>("DataSourceCriteriaProperty", value);
            }
        }
        
        /// <summary>
        /// Read-only. DefaultValue(true) marks true as unmodified in a property grid, while null
        /// remains a possible result.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public Nullable<bool> IsVisibleInDetailView {
            get {
                return base.GetValue<Nullable<bool>>("IsVisibleInDetailView");
            }
        }
        
        /// <summary>
        /// Read-only, with false as the unmodified default.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public Nullable<bool> IsVisibleInLookupListView {
            get {
                return base.GetValue<Nullable<bool>>("IsVisibleInLookupListView");
            }
        }
        
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public Nullable<bool> IsVisibleInListView {
            get {
                return base.GetValue<Nullable<bool>>("IsVisibleInListView");
            }
        }
        
        /// <summary>
        /// DropDownEdit is the declared unmodified value for list views. The detail-view setting
        /// below is stored independently.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        [System.ComponentModel.DefaultValueAttribute(DevExpress.Persistent.Base.ImageEditorMode.DropDownEdit)]
        public DevExpress.Persistent.Base.ImageEditorMode ListViewImageEditorMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode", value);
            }
        }
        
        /// <summary>
        /// Detail-view image editor mode. It has the same default as the list-view setting but a
        /// separate key, so changing one leaves the other as it was.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(DevExpress.Persistent.Base.ImageEditorMode.DropDownEdit)]
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public DevExpress.Persistent.Base.ImageEditorMode DetailViewImageEditorMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode", value);
            }
        }
        
        /// <summary>
        /// An int under its own key. Only the list view has a custom height, while the detail view
        /// has the fixed height and width below.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Layout")]
        public int ListViewImageEditorCustomHeight {
            get {
                return base.GetValue<int>("ListViewImageEditorCustomHeight");
            }
            set {
                base.SetValue<int>("ListViewImageEditorCustomHeight", value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute(@"Layout")]
        public int DetailViewImageEditorFixedHeight {
            get {
                return base.GetValue<int>("DetailViewImageEditorFixedHeight");
            }
            set {
                base.SetValue<int>("DetailViewImageEditorFixedHeight", value);
            }
        }
        
        /// <summary>
        /// Fixed width for detail-view images, stored separately from the fixed height above.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Layout")]
        public int DetailViewImageEditorFixedWidth {
            get {
                return base.GetValue<int>("DetailViewImageEditorFixedWidth");
            }
            set {
                base.SetValue<int>("DetailViewImageEditorFixedWidth", value);
            }
        }
        
        /// <summary>
        /// Grouping interval enum stored under "GroupInterval". No calculator in this class
        /// computes it.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public DevExpress.ExpressApp.Model.GroupInterval GroupInterval {
            get {
                return base.GetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval");
            }
            set {
                base.SetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval", value);
            }
        }
        
        /// <summary>
        /// Localizable, so the mask text can be stored per culture. The editor attribute selects
        /// the mask editor control by assembly-qualified name.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Format")]
        [System.ComponentModel.LocalizableAttribute(true)]
        [System.ComponentModel.EditorAttribute(@"DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string EditMask {
            get {
                return base.GetValue<string>("EditMask");
            }
            set {
                base.SetValue<string>("EditMask", value);
            }
        }
        
        /// <summary>
        /// The mask kind is stored separately from the mask text and has its own calculator above.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Format")]
        public DevExpress.ExpressApp.Editors.EditMaskType EditMaskType {
            get {
                return base.GetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType");
            }
            set {
                base.SetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType", value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public bool IsPassword {
            get {
                return base.GetValue<bool>("IsPassword");
            }
            set {
                base.SetValue<bool>("IsPassword", value);
            }
        }
        
        /// <summary>
        /// A localizable format string. Its computed value comes from GetDisplayFormatCalculator.
        /// </summary>
        [System.ComponentModel.LocalizableAttribute(true)]
        [System.ComponentModel.CategoryAttribute(@"Format")]
        public string DisplayFormat {
            get {
                return base.GetValue<string>("DisplayFormat");
            }
            set {
                base.SetValue<string>("DisplayFormat", value);
            }
        }
        
        /// <summary>
        /// The caption has no Category attribute, so a property grid shows it in its default group.
        /// </summary>
        [System.ComponentModel.LocalizableAttribute(true)]
        public string Caption {
            get {
                return base.GetValue<string>("Caption");
            }
            set {
                base.SetValue<string>("Caption", value);
            }
        }
        
        /// <summary>
        /// RowCount is stored as an int under "RowCount", grouped under Layout.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Layout")]
        public int RowCount {
            get {
                return base.GetValue<int>("RowCount");
            }
            set {
                base.SetValue<int>("RowCount", value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public bool AllowEdit {
            get {
                return base.GetValue<bool>("AllowEdit");
            }
            set {
                base.SetValue<bool>("AllowEdit", value);
            }
        }
        
        /// <summary>
        /// Holds a property name as plain text. Nothing here checks that the named property exists
        /// on the target class.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Data")]
        public string LookupProperty {
            get {
                return base.GetValue<string>("LookupProperty");
            }
            set {
                base.SetValue<string>("LookupProperty", value);
            }
        }
        
        /// <summary>
        /// Chooses the behaviour when the data-source property is null. The criteria string below
        /// is kept under its own key.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Data")]
        public DevExpress.Persistent.Base.DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode", value);
            }
        }
        
        /// <summary>
        /// Criteria text edited with the criteria editor control, stored as an unparsed string.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Data")]
        [System.ComponentModel.EditorAttribute(@"DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string DataSourcePropertyIsNullCriteria {
            get {
                return base.GetValue<string>("DataSourcePropertyIsNullCriteria");
            }
            set {
                base.SetValue<string>("DataSourcePropertyIsNullCriteria", value);
            }
        }
        
        /// <summary>
        /// The general data-source criteria, separate from the null-mode criteria above and from
        /// DataSourceCriteriaProperty.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Data")]
        [System.ComponentModel.EditorAttribute(@"DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string DataSourceCriteria {
            get {
                return base.GetValue<string>("DataSourceCriteria");
            }
            set {
                base.SetValue<string>("DataSourceCriteria", value);
            }
        }
        
        /// <summary>
        /// Localizable display text for true, paired with CaptionForFalse below.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Appearance")]
        [System.ComponentModel.LocalizableAttribute(true)]
        public string CaptionForTrue {
            get {
                return base.GetValue<string>("CaptionForTrue");
            }
            set {
                base.SetValue<string>("CaptionForTrue", value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute(@"Appearance")]
        [System.ComponentModel.LocalizableAttribute(true)]
        public string CaptionForFalse {
            get {
                return base.GetValue<string>("CaptionForFalse");
            }
            set {
                base.SetValue<string>("CaptionForFalse", value);
            }
        }
        
        /// <summary>
        /// Image name for true, chosen through the image gallery editor. It is stored as text and
        /// not resolved by this class.
        /// </summary>
        [System.ComponentModel.EditorAttribute(@"DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.CategoryAttribute(@"Appearance")]
        public string ImageForTrue {
            get {
                return base.GetValue<string>("ImageForTrue");
            }
            set {
                base.SetValue<string>("ImageForTrue", value);
            }
        }
        
        [System.ComponentModel.EditorAttribute(@"DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.CategoryAttribute(@"Appearance")]
        public string ImageForFalse {
            get {
                return base.GetValue<string>("ImageForFalse");
            }
            set {
                base.SetValue<string>("ImageForFalse", value);
            }
        }
        
        /// <summary>
        /// Zoom is the declared unmodified image sizing mode.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(DevExpress.Persistent.Base.ImageSizeMode.Zoom)]
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode", value);
            }
        }
        
        /// <summary>
        /// A localizable string of predefined values. This class stores it as given, without
        /// splitting or checking it.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Data")]
        [System.ComponentModel.LocalizableAttribute(true)]
        public string PredefinedValues {
            get {
                return base.GetValue<string>("PredefinedValues");
            }
            set {
                base.SetValue<string>("PredefinedValues", value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public DevExpress.Persistent.Base.LookupEditorMode LookupEditorMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode", value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public bool ImmediatePostData {
            get {
                return base.GetValue<bool>("ImmediatePostData");
            }
            set {
                base.SetValue<bool>("ImmediatePostData", value);
            }
        }
        
        /// <summary>
        /// Read-only sequence of candidate editor types under "PropertyEditorTypes".
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.Type> PropertyEditorTypes {
            get {
                return base.GetValue<System.Collections.Generic.IEnumerable<System.Type>>("PropertyEditorTypes");
            }
        }
        
        /// <summary>
        /// The base string-to-type converter turns text to a Type when edited.
        /// RefreshProperties.All makes the grid re-read other properties after a new editor type is
        /// picked.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Appearance")]
        [System.ComponentModel.TypeConverterAttribute(@"DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        public System.Type PropertyEditorType {
            get {
                return base.GetValue<System.Type>("PropertyEditorType");
            }
            set {
                base.SetValue<System.Type>("PropertyEditorType", value);
            }
        }
        
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public bool AllowClear {
            get {
                return base.GetValue<bool>("AllowClear");
            }
            set {
                base.SetValue<bool>("AllowClear", value);
            }
        }
        
        /// <summary>
        /// DefaultValue("") makes empty text the unmodified tooltip. MultilineStringEditor lets the
        /// grid edit text that spans several lines.
        /// </summary>
        [System.ComponentModel.LocalizableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.EditorAttribute(@"System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public string ToolTip {
            get {
                return base.GetValue<string>("ToolTip");
            }
            set {
                base.SetValue<string>("ToolTip", value);
            }
        }
        
        /// <summary>
        /// A plain bool flag stored under "DataStoreForeignKeyCreated". It has no calculator and no
        /// side effects in this class.
        /// </summary>
        public bool DataStoreForeignKeyCreated {
            get {
                return base.GetValue<bool>("DataStoreForeignKeyCreated");
            }
            set {
                base.SetValue<bool>("DataStoreForeignKeyCreated", value);
            }
        }
        
        /// <summary>
        /// The stored analysis-visibility flag. Its computed value comes from the pivot-chart logic
        /// through GetIsVisibleInAnalysisCalculator.
        /// </summary>
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public bool IsVisibleInAnalysis {
            get {
                return base.GetValue<bool>("IsVisibleInAnalysis");
            }
            set {
                base.SetValue<bool>("IsVisibleInAnalysis", value);
            }
        }
        
        /// <summary>
        /// Localizable title text, with empty text as the unmodified default, stored separately
        /// from the tooltip body.
        /// </summary>
        [System.ComponentModel.LocalizableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ToolTipTitle {
            get {
                return base.GetValue<string>("ToolTipTitle");
            }
            set {
                base.SetValue<string>("ToolTipTitle", value);
            }
        }
        
        /// <summary>
        /// None is the declared unmodified icon type for the tooltip.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(DevExpress.Utils.ToolTipIconType.None)]
        [System.ComponentModel.CategoryAttribute(@"Behavior")]
        public DevExpress.Utils.ToolTipIconType ToolTipIconType {
            get {
                return base.GetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType");
            }
            set {
                base.SetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType", value);
            }
        }
    }
}
