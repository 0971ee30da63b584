/// <summary>
/// Represents one member of a model class as a node that the model editor can show and edit, with
/// extra settings for runtime-defined and calculated members. Most properties read and write their
/// value through the base node's GetValue and SetValue under a fixed string key. IsCalculated is
/// the exception: its setter goes through ModelMemberExDomainLogic.Set_IsCalculated. Values that
/// are worked out rather than stored come from paired methods. An instance GetXCalculator casts the
/// node to a model interface and asks a static domain logic class, and a static
/// GetStaticXCalculator takes any ModelNode, casts it back to this class and returns the result as
/// object. Nodes are built from node info and an id, either through the constructor or through
/// ModelMemberCalculated_CreateNode.
/// </summary>
public class ModelMemberCalculated : DevExpress.ExpressApp.Model.Core.ModelNode, Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberCalculated, Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberNonPersistent, Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberEx, Vallera.Persistent.Base.General.Model.IModelMemberDataStoreForeignKeyCreated, DevExpress.ExpressApp.Model.IModelMember, DevExpress.ExpressApp.Model.IModelCommonMemberViewItem, DevExpress.ExpressApp.Model.IModelToolTip, DevExpress.ExpressApp.PivotChart.IModelMemberPivotChartVisibility, DevExpress.ExpressApp.Model.IModelToolTipOptions, DevExpress.ExpressApp.Model.IModelNode {
        /// <summary>
        /// The Editor attribute names both the expression editor control and the UITypeEditor base
        /// type by assembly-qualified string. The designer therefore resolves them by name only
        /// when the property grid opens the editor, and this class needs no compile-time reference
        /// to the Windows editor assembly.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Using an expression here it will force the creation of a calculated property insted of a normal one")]
        [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.ComponentModel.CategoryAttribute("eVallera.RuntimeMembers")]
        public string AliasExpression {
            get {
                // The key string, not the property name, decides which stored value is read.
                // Renaming the property without changing the key would keep reading the value
                // saved under "AliasExpression". The same holds for every GetValue and SetValue
                // pair below.
                return base.GetValue<string>("AliasExpression");
            }
            set {
                // A plain store with no checks. Null or any text is accepted here, and whether the
                // expression is valid is not examined at this point.
                base.SetValue<string>("AliasExpression", value);
            }
        }
        /// <summary>
        /// The TypeConverter turns the type name typed into the property grid into a System.Type
        /// and turns the stored Type back into text for display. Without it the grid could not edit
        /// a Type-valued property as text.
        /// </summary>
        [System.ComponentModel.TypeConverterAttribute("Vallera.Persistent.Base.RuntimeMembers.Model.ValleraStringToTypeConverterExtended, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
        [System.ComponentModel.DescriptionAttribute("Specifies the current property type.")]
        [System.ComponentModel.CategoryAttribute("eVallera.RuntimeMembers")]
        public System.Type Type {
            get {
                // The stored value is a System.Type object, so the converter above matters only at
                // the editing surface, not for code that reads this property.
                return base.GetValue<System.Type>("Type");
            }
            set {
                base.SetValue<System.Type>("Type", value);
            }
        }
        /// <summary>
        /// A plain flag stored under "IsCustom". Nothing in this class sets or reads it apart from
        /// these accessors.
        /// </summary>
        public bool IsCustom {
            get {
                return base.GetValue<bool>("IsCustom");
            }
            set {
                base.SetValue<bool>("IsCustom", value);
            }
        }
        /// <summary>
        /// Typed as object, so any value, boxed or reference, can be stored. Readers must cast it
        /// back themselves, and a wrong cast fails only at the reader.
        /// </summary>
        public object Tag {
            get {
                return base.GetValue<object>("Tag");
            }
            set {
                base.SetValue<object>("Tag", value);
            }
        }
        /// <summary>
        /// Nullable, so it has three states: null when never set, or explicitly true or false.
        /// Callers that test it with == true treat null the same as false.
        /// </summary>
        public System.Nullable<bool> CreatedAtDesignTime {
            get {
                return base.GetValue<System.Nullable<bool>>("CreatedAtDesignTime");
            }
            set {
                base.SetValue<System.Nullable<bool>>("CreatedAtDesignTime", value);
            }
        }
        /// <summary>
        /// Uses the same expression editor control as AliasExpression but carries no category, so
        /// the property grid shows it under its default grouping.
        /// </summary>
        [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string Expression {
            get {
                return base.GetValue<string>("Expression");
            }
            set {
                base.SetValue<string>("Expression", value);
            }
        }
        /// <summary>
        /// DefaultValue(false) only tells the property grid and serializers which value counts as
        /// unchanged. It does not assign false to the node.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsCalculated {
            get {
                // The getter reads the stored "IsCalculated" value directly, while the setter does
                // not write it directly. What this returns after an assignment therefore depends
                // on what Set_IsCalculated stores.
                return base.GetValue<bool>("IsCalculated");
            }
            set {
                // Passing this as IModelMemberEx hands the domain logic the whole node, so setting
                // IsCalculated can also change other values of the node. Code that assigns
                // IsCalculated should not assume only one value changes.
                Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic.Set_IsCalculated(((Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberEx)(this)), value);
            }
        }
        /// <summary>
        /// Read-only here: there is no setter, so the value comes from the base node.
        /// GetModelClassCalculator below supplies the computed form through
        /// ModelMemberLogic.Get_ModelClass.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelClass ModelClass {
            get {
                return base.GetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass");
            }
        }
        /// <summary>
        /// Read-only. The computed form comes from ModelMemberCalculatedDomainLogic.Get_MemberInfo
        /// rather than the standard member logic, so this node answers with its own member
        /// metadata.
        /// </summary>
        public DevExpress.ExpressApp.DC.IMemberInfo MemberInfo {
            get {
                return base.GetValue<DevExpress.ExpressApp.DC.IMemberInfo>("MemberInfo");
            }
        }
        /// <summary>
        /// Stored under "Name" in the Data category. Nothing in this class checks whether the name
        /// is unique.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Data")]
        public string Name {
            get {
                return base.GetValue<string>("Name");
            }
            set {
                base.SetValue<string>("Name", value);
            }
        }
        /// <summary>
        /// An integer layout setting. GetSizeCalculator provides the computed value through
        /// ModelMemberLogic.Get_Size.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Layout")]
        public int Size {
            get {
                return base.GetValue<int>("Size");
            }
            set {
                base.SetValue<int>("Size", value);
            }
        }
        /// <summary>
        /// No setter, so AllowAdd cannot be assigned through this class. Its value comes from the
        /// node, with GetAllowAddCalculator as the computed form.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public DevExpress.ExpressApp.Model.AllowAdd AllowAdd {
            get {
                return base.GetValue<DevExpress.ExpressApp.Model.AllowAdd>("AllowAdd");
            }
        }
        [System.ComponentModel.CategoryAttribute("Data")]
        public string DataSourceProperty {
            get {
                return base.GetValue<string>("DataSourceProperty");
            }
            set {
                base.SetValue<string>("DataSourceProperty", value);
            }
        }
        [System.ComponentModel.CategoryAttribute("Data")]
        public string DataSourceCriteriaProperty {
            get {
                return base.GetValue<string>("DataSourceCriteriaProperty");
            }
            set {
                base.SetValue<string>("DataSourceCriteriaProperty", value);
            }
        }
        /// <summary>
        /// The attribute declares true as the default while the type is nullable bool, so a reader
        /// can still get null. The property has no setter here, and
        /// GetIsVisibleInDetailViewCalculator supplies the computed value.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public System.Nullable<bool> IsVisibleInDetailView {
            get {
                return base.GetValue<System.Nullable<bool>>("IsVisibleInDetailView");
            }
        }
        /// <summary>
        /// Declares false as the unchanged value. As with the other visibility flags, it has only a
        /// getter.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public System.Nullable<bool> IsVisibleInLookupListView {
            get {
                return base.GetValue<System.Nullable<bool>>("IsVisibleInLookupListView");
            }
        }
        /// <summary>
        /// No DefaultValue attribute and no setter, so the grid has no reset value to compare
        /// against. The computed value comes from GetIsVisibleInListViewCalculator.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public System.Nullable<bool> IsVisibleInListView {
            get {
                return base.GetValue<System.Nullable<bool>>("IsVisibleInListView");
            }
        }
        /// <summary>
        /// PictureEdit is the value the grid treats as unchanged. It is not assigned by this
        /// attribute.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DefaultValueAttribute(DevExpress.Persistent.Base.ImageEditorMode.PictureEdit)]
        public DevExpress.Persistent.Base.ImageEditorMode ListViewImageEditorMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode", value);
            }
        }
        /// <summary>
        /// Mirrors ListViewImageEditorMode but applies to the detail view and is stored under its
        /// own key, so the two can differ.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DefaultValueAttribute(DevExpress.Persistent.Base.ImageEditorMode.PictureEdit)]
        public DevExpress.Persistent.Base.ImageEditorMode DetailViewImageEditorMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode", value);
            }
        }
        /// <summary>
        /// A plain integer. Zero or a negative number is accepted, because no range is enforced
        /// here.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Layout")]
        public int ListViewImageEditorCustomHeight {
            get {
                return base.GetValue<int>("ListViewImageEditorCustomHeight");
            }
            set {
                base.SetValue<int>("ListViewImageEditorCustomHeight", value);
            }
        }
        /// <summary>
        /// Height and width below are stored separately, so setting one leaves the other as it was.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Layout")]
        public int DetailViewImageEditorFixedHeight {
            get {
                return base.GetValue<int>("DetailViewImageEditorFixedHeight");
            }
            set {
                base.SetValue<int>("DetailViewImageEditorFixedHeight", value);
            }
        }
        [System.ComponentModel.CategoryAttribute("Layout")]
        public int DetailViewImageEditorFixedWidth {
            get {
                return base.GetValue<int>("DetailViewImageEditorFixedWidth");
            }
            set {
                base.SetValue<int>("DetailViewImageEditorFixedWidth", value);
            }
        }
        /// <summary>
        /// Stores the grouping interval enum as given. No calculator is paired with it in this
        /// class.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public DevExpress.ExpressApp.Model.GroupInterval GroupInterval {
            get {
                return base.GetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval");
            }
            set {
                base.SetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval", value);
            }
        }
        /// <summary>
        /// Localizable(true) marks the mask text as a candidate for per-language values. The editor
        /// attribute opens the mask editor control in the designer.
        /// </summary>
        [System.ComponentModel.LocalizableAttribute(true)]
        [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.ComponentModel.CategoryAttribute("Format")]
        public string EditMask {
            get {
                return base.GetValue<string>("EditMask");
            }
            set {
                base.SetValue<string>("EditMask", value);
            }
        }
        /// <summary>
        /// EditMaskType and EditMask are stored independently, so nothing here keeps the type
        /// consistent with the mask text.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Format")]
        public DevExpress.ExpressApp.Editors.EditMaskType EditMaskType {
            get {
                return base.GetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType");
            }
            set {
                base.SetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType", value);
            }
        }
        /// <summary>
        /// A flag stored under "IsPassword", with GetIsPasswordCalculator supplying the computed
        /// value from ModelMemberLogic.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public bool IsPassword {
            get {
                return base.GetValue<bool>("IsPassword");
            }
            set {
                base.SetValue<bool>("IsPassword", value);
            }
        }
        /// <summary>
        /// A localizable format string. Its computed form comes from
        /// ModelMemberLogic.Get_DisplayFormat.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Format")]
        [System.ComponentModel.LocalizableAttribute(true)]
        public string DisplayFormat {
            get {
                return base.GetValue<string>("DisplayFormat");
            }
            set {
                base.SetValue<string>("DisplayFormat", value);
            }
        }
        /// <summary>
        /// A stored caption. Its computed form comes from ModelMemberExDomainLogic.Get_Caption, not
        /// from the standard member logic.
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
        /// An integer layout value. Values of zero or below are not rejected here.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Layout")]
        public int RowCount {
            get {
                return base.GetValue<int>("RowCount");
            }
            set {
                base.SetValue<int>("RowCount", value);
            }
        }
        /// <summary>
        /// A flag whose computed form comes from ModelMemberLogic.Get_AllowEdit through
        /// GetAllowEditCalculator.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public bool AllowEdit {
            get {
                return base.GetValue<bool>("AllowEdit");
            }
            set {
                base.SetValue<bool>("AllowEdit", value);
            }
        }
        /// <summary>
        /// Holds a property name as plain text. Nothing here checks that such a property exists.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Data")]
        public string LookupProperty {
            get {
                return base.GetValue<string>("LookupProperty");
            }
            set {
                base.SetValue<string>("LookupProperty", value);
            }
        }
        /// <summary>
        /// An enum stored as given. It works together with DataSourcePropertyIsNullCriteria below,
        /// but this class does not link the two.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Data")]
        public DevExpress.Persistent.Base.DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode", value);
            }
        }
        /// <summary>
        /// The criteria editor control edits this text in the designer. The value stays a string,
        /// and no parsing happens in this class.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Data")]
        [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string DataSourcePropertyIsNullCriteria {
            get {
                return base.GetValue<string>("DataSourcePropertyIsNullCriteria");
            }
            set {
                base.SetValue<string>("DataSourcePropertyIsNullCriteria", value);
            }
        }
        /// <summary>
        /// Also edited through the criteria editor. GetDataSourceCriteriaCalculator provides the
        /// computed value.
        /// </summary>
        [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.ComponentModel.CategoryAttribute("Data")]
        public string DataSourceCriteria {
            get {
                return base.GetValue<string>("DataSourceCriteria");
            }
            set {
                base.SetValue<string>("DataSourceCriteria", value);
            }
        }
        /// <summary>
        /// Localizable captions for the true and false states are stored under separate keys, so
        /// either can be set alone.
        /// </summary>
        [System.ComponentModel.LocalizableAttribute(true)]
        [System.ComponentModel.CategoryAttribute("Appearance")]
        public string CaptionForTrue {
            get {
                return base.GetValue<string>("CaptionForTrue");
            }
            set {
                base.SetValue<string>("CaptionForTrue", value);
            }
        }
        [System.ComponentModel.CategoryAttribute("Appearance")]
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
        /// The image gallery editor lets the designer pick an image name. The property stores only
        /// that name as a string.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ImageForTrue {
            get {
                return base.GetValue<string>("ImageForTrue");
            }
            set {
                base.SetValue<string>("ImageForTrue", value);
            }
        }
        [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.ComponentModel.CategoryAttribute("Appearance")]
        public string ImageForFalse {
            get {
                return base.GetValue<string>("ImageForFalse");
            }
            set {
                base.SetValue<string>("ImageForFalse", value);
            }
        }
        /// <summary>
        /// Zoom is the value the grid treats as unchanged. It has no calculator here.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(DevExpress.Persistent.Base.ImageSizeMode.Zoom)]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode", value);
            }
        }
        /// <summary>
        /// A localizable string stored whole. This class does not split or validate it.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Data")]
        [System.ComponentModel.LocalizableAttribute(true)]
        public string PredefinedValues {
            get {
                return base.GetValue<string>("PredefinedValues");
            }
            set {
                base.SetValue<string>("PredefinedValues", value);
            }
        }
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public DevExpress.Persistent.Base.LookupEditorMode LookupEditorMode {
            get {
                return base.GetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode");
            }
            set {
                base.SetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode", value);
            }
        }
        /// <summary>
        /// A plain flag. Its computed form comes from ModelMemberLogic.Get_ImmediatePostData.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public bool ImmediatePostData {
            get {
                return base.GetValue<bool>("ImmediatePostData");
            }
            set {
                base.SetValue<bool>("ImmediatePostData", value);
            }
        }
        /// <summary>
        /// A read-only sequence of editor types. The computed form comes from
        /// ModelMemberLogic.Get_PropertyEditorTypes.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.Type> PropertyEditorTypes {
            get {
                return base.GetValue<System.Collections.Generic.IEnumerable<System.Type>>("PropertyEditorTypes");
            }
        }
        /// <summary>
        /// RefreshProperties.All makes the property grid re-read every property after this one
        /// changes, because other displayed values may depend on the chosen editor type. The
        /// TypeConverter turns the typed name into a System.Type.
        /// </summary>
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.TypeConverterAttribute("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public System.Type PropertyEditorType {
            get {
                return base.GetValue<System.Type>("PropertyEditorType");
            }
            set {
                base.SetValue<System.Type>("PropertyEditorType", value);
            }
        }
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public bool AllowClear {
            get {
                return base.GetValue<bool>("AllowClear");
            }
            set {
                base.SetValue<bool>("AllowClear", value);
            }
        }
        /// <summary>
        /// MultilineStringEditor lets the tooltip text span several lines in the designer.
        /// Localizable(true) allows per-language text.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.LocalizableAttribute(true)]
        [System.ComponentModel.EditorAttribute("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ToolTip {
            get {
                return base.GetValue<string>("ToolTip");
            }
            set {
                base.SetValue<string>("ToolTip", value);
            }
        }
        /// <summary>
        /// Comes from IModelMemberDataStoreForeignKeyCreated and is stored as a plain flag with no
        /// calculator in this class.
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
        /// Comes from IModelMemberPivotChartVisibility. The computed value comes from the pivot
        /// chart logic rather than ModelMemberLogic.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public bool IsVisibleInAnalysis {
            get {
                return base.GetValue<bool>("IsVisibleInAnalysis");
            }
            set {
                base.SetValue<bool>("IsVisibleInAnalysis", value);
            }
        }
        [System.ComponentModel.DefaultValueAttribute("")]
        [System.ComponentModel.LocalizableAttribute(true)]
        public string ToolTipTitle {
            get {
                return base.GetValue<string>("ToolTipTitle");
            }
            set {
                base.SetValue<string>("ToolTipTitle", value);
            }
        }
        /// <summary>
        /// None is the value the grid treats as unchanged for the icon type.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DefaultValueAttribute(DevExpress.Utils.ToolTipIconType.None)]
        public DevExpress.Utils.ToolTipIconType ToolTipIconType {
            get {
                return base.GetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType");
            }
            set {
                base.SetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType", value);
            }
        }
        /// <summary>
        /// Each node creates its own instance of each logic class as a field initializer. C# runs
        /// these before the base ModelNode constructor.
        /// </summary>
        private Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberCalculatedDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberCalculatedDomainLogic = new Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberCalculatedDomainLogic();
        /// <summary>
        /// A per-node instance of the member-extension logic. The IsCalculated setter and
        /// GetCaptionCalculator call static members of this class instead of going through this
        /// instance.
        /// </summary>
        private Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic();
        /// <summary>
        /// A per-node instance of the column and detail-view logic from the General model
        /// namespace, created with the node.
        /// </summary>
        private Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new Vallera.Persistent.Base.General.Model.ModelColumnDetailViewsDomainLogic();
        /// <summary>
        /// Hands nodeInfo and nodeId straight to ModelNode. The field initializers above have
        /// already run by the time the base constructor starts.
        /// </summary>
        public ModelMemberCalculated(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        /// <summary>
        /// A static factory with the same arguments as the constructor. It lets the new node be
        /// returned as the base ModelNode type.
        /// </summary>
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelMemberCalculated_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelMemberCalculated(nodeInfo, nodeId);
        }
        /// <summary>
        /// The explicit cast to IModelMember matches the parameter of ModelMemberLogic.Get_Type.
        /// The cast cannot fail, because this class implements that interface.
        /// </summary>
        public System.Type GetTypeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Type(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        /// <summary>
        /// A node of another class throws InvalidCastException at the cast. A null node passes the
        /// cast and then throws NullReferenceException on the instance call. The Type result is
        /// returned as object.
        /// </summary>
        public static object GetStaticTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetTypeCalculator();
        }
        /// <summary>
        /// Computes the owning class through ModelMemberLogic.Get_ModelClass. The result is what
        /// the read-only ModelClass property stands for.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelClass GetModelClassCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ModelClass(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        /// <summary>
        /// Same cast rules as GetStaticTypeCalculator. The IModelClass result is returned unchanged
        /// as object.
        /// </summary>
        public static object GetStaticModelClassCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetModelClassCalculator();
        }
        /// <summary>
        /// The cast here is to IModelMemberCalculated because
        /// ModelMemberCalculatedDomainLogic.Get_MemberInfo takes that interface, unlike the other
        /// calculators.
        /// </summary>
        public DevExpress.ExpressApp.DC.IMemberInfo GetMemberInfoCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberCalculatedDomainLogic.Get_MemberInfo(((Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberCalculated)(this)));
        }
        /// <summary>
        /// Returns the IMemberInfo as object. A node of another class fails at the cast.
        /// </summary>
        public static object GetStaticMemberInfoCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetMemberInfoCalculator();
        }
        /// <summary>
        /// The int comes from ModelMemberLogic.Get_Size. The static form below boxes it, so a size
        /// of 100 returns as a boxed int that callers must unbox with (int).
        /// </summary>
        public int GetSizeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Size(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticSizeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetSizeCalculator();
        }
        /// <summary>
        /// Returns the AllowAdd enum computed by ModelMemberLogic. The static form boxes the enum
        /// value.
        /// </summary>
        public DevExpress.ExpressApp.Model.AllowAdd GetAllowAddCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowAdd(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticAllowAddCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetAllowAddCalculator();
        }
        /// <summary>
        /// Returns the criteria property name from ModelMemberLogic as a string, which the static
        /// form passes on as object.
        /// </summary>
        public string GetDataSourceCriteriaPropertyCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteriaProperty(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticDataSourceCriteriaPropertyCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetDataSourceCriteriaPropertyCalculator();
        }
        /// <summary>
        /// Returns nullable bool from ModelMemberLogic. When the static form boxes it, null becomes
        /// a null reference and true becomes a boxed bool, not a boxed Nullable.
        /// </summary>
        public System.Nullable<bool> GetIsVisibleInDetailViewCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInDetailView(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticIsVisibleInDetailViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetIsVisibleInDetailViewCalculator();
        }
        /// <summary>
        /// Same nullable pattern for the lookup list view. A null result reaches static callers as
        /// a null object.
        /// </summary>
        public System.Nullable<bool> GetIsVisibleInLookupListViewCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInLookupListView(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticIsVisibleInLookupListViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetIsVisibleInLookupListViewCalculator();
        }
        /// <summary>
        /// Same nullable pattern for the list view, computed by
        /// ModelMemberLogic.Get_IsVisibleInListView.
        /// </summary>
        public System.Nullable<bool> GetIsVisibleInListViewCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInListView(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticIsVisibleInListViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetIsVisibleInListViewCalculator();
        }
        /// <summary>
        /// Computes the edit mask text through ModelMemberLogic.Get_EditMask and returns it as a
        /// string.
        /// </summary>
        public string GetEditMaskCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMask(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticEditMaskCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetEditMaskCalculator();
        }
        /// <summary>
        /// Returns the EditMaskType enum from ModelMemberLogic, boxed by the static form.
        /// </summary>
        public DevExpress.ExpressApp.Editors.EditMaskType GetEditMaskTypeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMaskType(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticEditMaskTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetEditMaskTypeCalculator();
        }
        /// <summary>
        /// A bool computed by ModelMemberLogic.Get_IsPassword. The static form returns it boxed.
        /// </summary>
        public bool GetIsPasswordCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsPassword(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticIsPasswordCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetIsPasswordCalculator();
        }
        /// <summary>
        /// Returns the display format string computed by ModelMemberLogic.
        /// </summary>
        public string GetDisplayFormatCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DisplayFormat(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticDisplayFormatCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetDisplayFormatCalculator();
        }
        /// <summary>
        /// Caption is the only display text here computed through ModelMemberExDomainLogic. It
        /// receives the node as IModelMemberEx, the same interface the IsCalculated setter uses.
        /// </summary>
        public string GetCaptionCalculator() {
            return Vallera.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic.Get_Caption(((Vallera.Persistent.Base.RuntimeMembers.Model.IModelMemberEx)(this)));
        }
        /// <summary>
        /// Boxes nothing, since the caption is a string. The usual cast rules apply.
        /// </summary>
        public static object GetStaticCaptionCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetCaptionCalculator();
        }
        /// <summary>
        /// An int computed by ModelMemberLogic.Get_RowCount and boxed by the static form.
        /// </summary>
        public int GetRowCountCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_RowCount(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticRowCountCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetRowCountCalculator();
        }
        /// <summary>
        /// A bool from ModelMemberLogic.Get_AllowEdit.
        /// </summary>
        public bool GetAllowEditCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowEdit(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticAllowEditCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetAllowEditCalculator();
        }
        /// <summary>
        /// A string from ModelMemberLogic.Get_LookupProperty.
        /// </summary>
        public string GetLookupPropertyCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupProperty(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticLookupPropertyCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetLookupPropertyCalculator();
        }
        /// <summary>
        /// A string from ModelMemberLogic.Get_DataSourceCriteria.
        /// </summary>
        public string GetDataSourceCriteriaCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteria(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticDataSourceCriteriaCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetDataSourceCriteriaCalculator();
        }
        /// <summary>
        /// The captions for true and false are computed separately by ModelMemberLogic, one method
        /// each.
        /// </summary>
        public string GetCaptionForTrueCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForTrue(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticCaptionForTrueCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetCaptionForTrueCalculator();
        }
        public string GetCaptionForFalseCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForFalse(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticCaptionForFalseCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetCaptionForFalseCalculator();
        }
        /// <summary>
        /// Returns the LookupEditorMode enum from ModelMemberLogic, boxed by the static form.
        /// </summary>
        public DevExpress.Persistent.Base.LookupEditorMode GetLookupEditorModeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupEditorMode(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticLookupEditorModeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetLookupEditorModeCalculator();
        }
        /// <summary>
        /// A bool from ModelMemberLogic.Get_ImmediatePostData.
        /// </summary>
        public bool GetImmediatePostDataCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ImmediatePostData(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticImmediatePostDataCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetImmediatePostDataCalculator();
        }
        /// <summary>
        /// Returns the editor type sequence from ModelMemberLogic as is. The static form returns
        /// the same reference as object.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.Type> GetPropertyEditorTypesCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_PropertyEditorTypes(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticPropertyEditorTypesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetPropertyEditorTypesCalculator();
        }
        /// <summary>
        /// A System.Type from ModelMemberLogic.Get_PropertyEditorType, or whatever that method
        /// returns when no editor fits.
        /// </summary>
        public System.Type GetPropertyEditorTypeCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_PropertyEditorType(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticPropertyEditorTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetPropertyEditorTypeCalculator();
        }
        /// <summary>
        /// A bool from ModelMemberLogic.Get_AllowClear.
        /// </summary>
        public bool GetAllowClearCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowClear(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticAllowClearCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetAllowClearCalculator();
        }
        /// <summary>
        /// Uses ModelMemberPivotChartVisibilityLogic rather than ModelMemberLogic, but still passes
        /// the node as IModelMember.
        /// </summary>
        public bool GetIsVisibleInAnalysisCalculator() {
            return DevExpress.ExpressApp.PivotChart.ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        public static object GetStaticIsVisibleInAnalysisCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetIsVisibleInAnalysisCalculator();
        }
        /// <summary>
        /// Returns nullable int from ModelMemberLogic.Get_Index. When the static form boxes it, a
        /// null index reaches callers as a null object and 3 as a boxed int.
        /// </summary>
        public System.Nullable<int> GetIndexCalculator() {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Index(((DevExpress.ExpressApp.Model.IModelMember)(this)));
        }
        /// <summary>
        /// The last pair follows the same cast and boxing rules as every other static calculator in
        /// this class.
        /// </summary>
        public static object GetStaticIndexCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelMemberCalculated)(node)).GetIndexCalculator();
        }
    }
