/*
 * Defines the application-model node for a persistent run-time member. Each setting is kept as a
 * named value in the base ModelNode and read and written through GetValue and SetValue under a key
 * equal to the property name. Designer attributes on the properties decide how a property grid
 * groups, edits and converts them. Below the properties, each instance calculator passes the node
 * to a static Get_ or Set_ method of a logic class. A static wrapper for each takes a ModelNode,
 * casts it back to this type and returns the result boxed as object. A static factory builds new
 * nodes from a ModelNodeInfo and an id.
 */
using Vallera.Persistent.Base.RuntimeMembers.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.PivotChart;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using Vallera.Persistent.Base.General.Model;

namespace ValleraPersistentExplorer.ModelAssembly{
    /// <summary>
    /// Almost every interface member is met by forwarding to the base node's value store. The
    /// get-only members (ModelClass, MemberInfo, AllowAdd, the three IsVisibleIn flags and
    /// PropertyEditorTypes) can't be assigned through this class. Their values come from what the
    /// base holds under those keys, and each also has a calculator further down that computes it
    /// from a logic class.
    /// </summary>
    public class ModelMemberPersistent : ModelNode, IModelMemberPersistent, IModelMemberEx, IModelMemberDataStoreForeignKeyCreated, IModelMember, IModelCommonMemberViewItem, IModelToolTip, IModelMemberPivotChartVisibility, IModelToolTipOptions, IModelNode{
        #region IModelMemberPersistent Members

        /// <summary>
        /// The getter and the setter each spell the key as a separate string literal. If the two
        /// ever differ, the setter writes an entry the getter never reads, and the compiler will
        /// not catch it.
        /// </summary>
        public bool DataStoreColumnCreated{
            get{
                return GetValue<bool>("DataStoreColumnCreated");
            }
            set{
                SetValue("DataStoreColumnCreated", value);
            }
        }

        /// <summary>
        /// The TypeConverter attribute tells a property grid which converter to use between the
        /// text it shows and the stored Type object. The calculated form of this value comes from
        /// GetTypeCalculator.
        /// </summary>
        [Description("Specifies the current property type.")]
        [TypeConverter(typeof (ValleraStringToTypeConverterExtended))]
        [Category("eVallera.RuntimeMembers")]
        public Type Type{
            get{
                return GetValue<Type>("Type");
            }
            set{
                SetValue("Type", value);
            }
        }

        /// <summary>
        /// A plain stored flag; nothing in this class reacts when it changes.
        /// </summary>
        public bool IsCustom{
            get{
                return GetValue<bool>("IsCustom");
            }
            set{
                SetValue("IsCustom", value);
            }
        }

        /// <summary>
        /// Typed as object, so any value can be stored here; readers must cast it themselves, and a
        /// wrong cast fails at the reader, not here.
        /// </summary>
        public object Tag{
            get{
                return GetValue<object>("Tag");
            }
            set{
                SetValue("Tag", value);
            }
        }

        /// <summary>
        /// Nullable, so it has three states; code reading it must treat null apart from false.
        /// </summary>
        public bool? CreatedAtDesignTime{
            get{
                return GetValue<bool?>("CreatedAtDesignTime");
            }
            set{
                SetValue("CreatedAtDesignTime", value);
            }
        }

        /// <summary>
        /// The Editor attribute names its editor type as an assembly-qualified string. That name is
        /// resolved at run time rather than checked by the compiler, so the assembly it names must
        /// be loadable wherever the editor is opened.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof (UITypeEditor))]
        public string Expression{
            get{
                return GetValue<string>("Expression");
            }
            set{
                SetValue("Expression", value);
            }
        }


        /// <summary>
        /// DefaultValue(false) only tells designers which value counts as the default for reset and
        /// display; it does not initialise the stored value.
        /// </summary>
        [DefaultValue(false)]
        public bool IsCalculated{
            get{
                return GetValue<bool>("IsCalculated");
            }
            set{
                // Unlike every other setter here, this one hands the value to
                // ModelMemberExDomainLogic.Set_IsCalculated instead of calling SetValue. Whatever
                // that method stores under "IsCalculated" is what the getter above returns.
                ModelMemberExDomainLogic.Set_IsCalculated(this, value);
            }
        }

        /// <summary>
        /// Get-only; GetModelClassCalculator below computes this value through
        /// ModelMemberLogic.Get_ModelClass.
        /// </summary>
        public IModelClass ModelClass{
            get{
                return GetValue<IModelClass>("ModelClass");
            }
        }

        /// <summary>
        /// Get-only; its calculator uses ModelMemberPersistentDomainLogic rather than
        /// ModelMemberLogic, unlike most of the other calculators.
        /// </summary>
        public DevExpress.ExpressApp.DC.IMemberInfo MemberInfo{
            get{
                return GetValue<DevExpress.ExpressApp.DC.IMemberInfo>("MemberInfo");
            }
        }

        /// <summary>
        /// Stored as given; nothing here checks for null, empty or repeated names.
        /// </summary>
        [Category("Data")]
        public string Name{
            get{
                return GetValue<string>("Name");
            }
            set{
                SetValue("Name", value);
            }
        }

        /// <summary>
        /// No range check here, so zero or negative sizes are stored unchanged.
        /// </summary>
        [Category("Layout")]
        public int Size{
            get{
                return GetValue<int>("Size");
            }
            set{
                SetValue("Size", value);
            }
        }

        /// <summary>
        /// Get-only; GetAllowAddCalculator computes this value from ModelMemberLogic.
        /// </summary>
        [Category("Behavior")]
        public DevExpress.ExpressApp.Model.AllowAdd AllowAdd{
            get{
                return GetValue<DevExpress.ExpressApp.Model.AllowAdd>("AllowAdd");
            }
        }

        [Category("Data")]
        public string DataSourceProperty{
            get{
                return GetValue<string>("DataSourceProperty");
            }
            set{
                SetValue("DataSourceProperty", value);
            }
        }

        [Category("Data")]
        public string DataSourceCriteriaProperty{
            get{
                return GetValue<string>("DataSourceCriteriaProperty");
            }
            set{
                SetValue("DataSourceCriteriaProperty", value);
            }
        }

        /// <summary>
        /// DefaultValue(true) marks true as the designer default only. The nullable store can still
        /// hold null, and GetIsVisibleInDetailViewCalculator supplies the computed value.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool? IsVisibleInDetailView{
            get{
                return GetValue<bool?>("IsVisibleInDetailView");
            }
        }

        /// <summary>
        /// As with the detail-view flag, DefaultValue(false) is a designer hint and does not set
        /// the stored value.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool? IsVisibleInLookupListView{
            get{
                return GetValue<bool?>("IsVisibleInLookupListView");
            }
        }

        /// <summary>
        /// Unlike its two sibling flags, this one carries no DefaultValue attribute, so designers
        /// have no declared default to compare it against.
        /// </summary>
        [Category("Behavior")]
        public bool? IsVisibleInListView{
            get{
                return GetValue<bool?>("IsVisibleInListView");
            }
        }

        /// <summary>
        /// The PictureEdit default is only a designer hint; the stored enum value is whatever was
        /// last set.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(ImageEditorMode.PictureEdit)]
        public ImageEditorMode ListViewImageEditorMode{
            get{
                return GetValue<ImageEditorMode>("ListViewImageEditorMode");
            }
            set{
                SetValue("ListViewImageEditorMode", value);
            }
        }

        [Category("Behavior")]
        [DefaultValue(ImageEditorMode.PictureEdit)]
        public ImageEditorMode DetailViewImageEditorMode{
            get{
                return GetValue<ImageEditorMode>("DetailViewImageEditorMode");
            }
            set{
                SetValue("DetailViewImageEditorMode", value);
            }
        }

        /// <summary>
        /// Heights and widths in this group are plain ints with no range checks, so zero or
        /// negative values pass through unchanged.
        /// </summary>
        [Category("Layout")]
        public int ListViewImageEditorCustomHeight{
            get{
                return GetValue<int>("ListViewImageEditorCustomHeight");
            }
            set{
                SetValue("ListViewImageEditorCustomHeight", value);
            }
        }

        [Category("Layout")]
        public int DetailViewImageEditorFixedHeight{
            get{
                return GetValue<int>("DetailViewImageEditorFixedHeight");
            }
            set{
                SetValue("DetailViewImageEditorFixedHeight", value);
            }
        }

        [Category("Layout")]
        public int DetailViewImageEditorFixedWidth{
            get{
                return GetValue<int>("DetailViewImageEditorFixedWidth");
            }
            set{
                SetValue("DetailViewImageEditorFixedWidth", value);
            }
        }

        [Category("Behavior")]
        public GroupInterval GroupInterval{
            get{
                return GetValue<GroupInterval>("GroupInterval");
            }
            set{
                SetValue("GroupInterval", value);
            }
        }

        /// <summary>
        /// Localizable(true) marks the mask as a value that designers may store separately for each
        /// culture. The mask text itself is not parsed or validated when it is set.
        /// </summary>
        [Category("Format")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof (UITypeEditor))]
        [Localizable(true)]
        public string EditMask{
            get{
                return GetValue<string>("EditMask");
            }
            set{
                SetValue("EditMask", value);
            }
        }

        /// <summary>
        /// Read together with EditMask; both have calculators in ModelMemberLogic.
        /// </summary>
        [Category("Format")]
        public EditMaskType EditMaskType{
            get{
                return GetValue<EditMaskType>("EditMaskType");
            }
            set{
                SetValue("EditMaskType", value);
            }
        }

        /// <summary>
        /// A stored flag; GetIsPasswordCalculator provides the computed value.
        /// </summary>
        [Category("Behavior")]
        public bool IsPassword{
            get{
                return GetValue<bool>("IsPassword");
            }
            set{
                SetValue("IsPassword", value);
            }
        }

        [Category("Format")]
        [Localizable(true)]
        public string DisplayFormat{
            get{
                return GetValue<string>("DisplayFormat");
            }
            set{
                SetValue("DisplayFormat", value);
            }
        }

        /// <summary>
        /// Carries no Category attribute, so a property grid lists it in its default group. Its
        /// calculator uses ModelMemberExDomainLogic, as the comment on GetCaptionCalculator
        /// explains.
        /// </summary>
        [Localizable(true)]
        public string Caption{
            get{
                return GetValue<string>("Caption");
            }
            set{
                SetValue("Caption", value);
            }
        }

        [Category("Layout")]
        public int RowCount{
            get{
                return GetValue<int>("RowCount");
            }
            set{
                SetValue("RowCount", value);
            }
        }

        [Category("Behavior")]
        public bool AllowEdit{
            get{
                return GetValue<bool>("AllowEdit");
            }
            set{
                SetValue("AllowEdit", value);
            }
        }

        [Category("Data")]
        public string LookupProperty{
            get{
                return GetValue<string>("LookupProperty");
            }
            set{
                SetValue("LookupProperty", value);
            }
        }

        /// <summary>
        /// Works together with DataSourcePropertyIsNullCriteria below; both are stored as given,
        /// with no check that they agree.
        /// </summary>
        [Category("Data")]
        public DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode{
            get{
                return GetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode");
            }
            set{
                SetValue("DataSourcePropertyIsNullMode", value);
            }
        }

        /// <summary>
        /// The criteria text is stored raw and not parsed here, so a malformed expression is not
        /// rejected when it is assigned.
        /// </summary>
        [Category("Data")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof (UITypeEditor))]
        public string DataSourcePropertyIsNullCriteria{
            get{
                return GetValue<string>("DataSourcePropertyIsNullCriteria");
            }
            set{
                SetValue("DataSourcePropertyIsNullCriteria", value);
            }
        }

        [Category("Data")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof (UITypeEditor))]
        public string DataSourceCriteria{
            get{
                return GetValue<string>("DataSourceCriteria");
            }
            set{
                SetValue("DataSourceCriteria", value);
            }
        }

        /// <summary>
        /// The captions and images for true and false are separate stored strings; setting one
        /// never changes its partner.
        /// </summary>
        [Category("Appearance")]
        [Localizable(true)]
        public string CaptionForTrue{
            get{
                return GetValue<string>("CaptionForTrue");
            }
            set{
                SetValue("CaptionForTrue", value);
            }
        }

        [Category("Appearance")]
        [Localizable(true)]
        public string CaptionForFalse{
            get{
                return GetValue<string>("CaptionForFalse");
            }
            set{
                SetValue("CaptionForFalse", value);
            }
        }

        [Category("Appearance")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof (UITypeEditor))]
        public string ImageForTrue{
            get{
                return GetValue<string>("ImageForTrue");
            }
            set{
                SetValue("ImageForTrue", value);
            }
        }

        [Category("Appearance")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof (UITypeEditor))]
        public string ImageForFalse{
            get{
                return GetValue<string>("ImageForFalse");
            }
            set{
                SetValue("ImageForFalse", value);
            }
        }

        [Category("Behavior")]
        [DefaultValue(ImageSizeMode.Zoom)]
        public ImageSizeMode ImageSizeMode{
            get{
                return GetValue<ImageSizeMode>("ImageSizeMode");
            }
            set{
                SetValue("ImageSizeMode", value);
            }
        }

        /// <summary>
        /// Kept as a single string and neither split nor validated here.
        /// </summary>
        [Category("Data")]
        [Localizable(true)]
        public string PredefinedValues{
            get{
                return GetValue<string>("PredefinedValues");
            }
            set{
                SetValue("PredefinedValues", value);
            }
        }

        /// <summary>
        /// A stored enum; GetLookupEditorModeCalculator supplies the computed value.
        /// </summary>
        [Category("Behavior")]
        public LookupEditorMode LookupEditorMode{
            get{
                return GetValue<LookupEditorMode>("LookupEditorMode");
            }
            set{
                SetValue("LookupEditorMode", value);
            }
        }

        [Category("Behavior")]
        public bool ImmediatePostData{
            get{
                return GetValue<bool>("ImmediatePostData");
            }
            set{
                SetValue("ImmediatePostData", value);
            }
        }

        /// <summary>
        /// A get-only sequence; GetPropertyEditorTypesCalculator computes it from ModelMemberLogic.
        /// </summary>
        public IEnumerable<Type> PropertyEditorTypes{
            get{
                return GetValue<IEnumerable<Type>>("PropertyEditorTypes");
            }
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after this one
        /// changes, so the values it shows for other properties are refreshed too.
        /// </summary>
        [Category("Appearance")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof (StringToTypeConverterBase))]
        public Type PropertyEditorType
        {
            get
            {
                return GetValue<Type>("PropertyEditorType");
            }
            set
            {
                SetValue("PropertyEditorType", value);
            }
        }

        [Category("Behavior")]
        public bool AllowClear{
            get{
                return GetValue<bool>("AllowClear");
            }
            set{
                SetValue("AllowClear", value);
            }
        }

        #region IModelToolTip Members

        /// <summary>
        /// DefaultValue("") marks an empty tooltip as the designer default, and the multiline
        /// string editor lets the text span several lines in the grid.
        /// </summary>
        [DefaultValue("")]
        [Localizable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof (UITypeEditor))]
        public string ToolTip
        {
            get
            {
                return GetValue<string>("ToolTip");
            }
            set
            {
                SetValue("ToolTip", value);
            }
        }

        #endregion

        /// <summary>
        /// Satisfies IModelMemberDataStoreForeignKeyCreated with a plain stored flag; it is
        /// independent of DataStoreColumnCreated.
        /// </summary>
        public bool DataStoreForeignKeyCreated
        {
            get
            {
                return GetValue<bool>("DataStoreForeignKeyCreated");
            }
            set
            {
                SetValue("DataStoreForeignKeyCreated", value);
            }
        }

        /// <summary>
        /// The calculated form comes from ModelMemberPivotChartVisibilityLogic, not
        /// ModelMemberLogic.
        /// </summary>
        [Category("Behavior")]
        public bool IsVisibleInAnalysis{
            get{
                return GetValue<bool>("IsVisibleInAnalysis");
            }
            set{
                SetValue("IsVisibleInAnalysis", value);
            }
        }

        [Localizable(true)]
        [DefaultValue("")]
        public string ToolTipTitle{
            get{
                return GetValue<string>("ToolTipTitle");
            }
            set{
                SetValue("ToolTipTitle", value);
            }
        }

        /// <summary>
        /// ToolTipIconType.None is the designer default only; the stored value may differ.
        /// </summary>
        [DefaultValue(ToolTipIconType.None)]
        [Category("Behavior")]
        public ToolTipIconType ToolTipIconType{
            get{
                return GetValue<ToolTipIconType>("ToolTipIconType");
            }
            set{
                SetValue("ToolTipIconType", value);
            }
        }



        #endregion
        /// <summary>
        /// Each instance calculator in this block returns a logic method's result for this node
        /// rather than reading the stored "Type" entry, so the two can disagree.
        /// </summary>
        public System.Type GetTypeCalculator(){ return ModelMemberLogic.Get_Type(this);}

        /// <summary>
        /// Each static wrapper casts its argument to ModelMemberPersistent. Any other ModelNode
        /// subtype throws InvalidCastException. A null node passes the cast but then throws
        /// NullReferenceException when the instance method is called.
        /// </summary>
        public static object GetStaticTypeCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetTypeCalculator();}

        public IModelClass GetModelClassCalculator(){ return ModelMemberLogic.Get_ModelClass(this);}

        public static object GetStaticModelClassCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetModelClassCalculator();}

        /// <summary>
        /// The only calculator in this block backed by ModelMemberPersistentDomainLogic.
        /// </summary>
        public DevExpress.ExpressApp.DC.IMemberInfo GetMemberInfoCalculator(){ return ModelMemberPersistentDomainLogic.Get_MemberInfo(this);}

        public static object GetStaticMemberInfoCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetMemberInfoCalculator();}

        /// <summary>
        /// Value-type results such as this int are boxed by the static wrapper, so callers of the
        /// wrapper must unbox to int.
        /// </summary>
        public int GetSizeCalculator(){ return ModelMemberLogic.Get_Size(this);}

        public static object GetStaticSizeCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetSizeCalculator();}

        public DevExpress.ExpressApp.Model.AllowAdd GetAllowAddCalculator(){ return ModelMemberLogic.Get_AllowAdd(this);}

        public static object GetStaticAllowAddCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetAllowAddCalculator();}

        public string GetDataSourceCriteriaPropertyCalculator(){ return ModelMemberLogic.Get_DataSourceCriteriaProperty(this);}

        public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetDataSourceCriteriaPropertyCalculator();}

        /// <summary>
        /// A nullable bool boxes to null when it has no value, so the static wrapper returns null
        /// rather than a boxed false.
        /// </summary>
        public bool? GetIsVisibleInDetailViewCalculator(){ return ModelMemberLogic.Get_IsVisibleInDetailView(this);}

        public static object GetStaticIsVisibleInDetailViewCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetIsVisibleInDetailViewCalculator();}

        public bool? GetIsVisibleInLookupListViewCalculator(){ return ModelMemberLogic.Get_IsVisibleInLookupListView(this);}

        public static object GetStaticIsVisibleInLookupListViewCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetIsVisibleInLookupListViewCalculator();}

        public bool? GetIsVisibleInListViewCalculator(){ return ModelMemberLogic.Get_IsVisibleInListView(this);}

        public static object GetStaticIsVisibleInListViewCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetIsVisibleInListViewCalculator();}

        public string GetEditMaskCalculator(){ return ModelMemberLogic.Get_EditMask(this);}

        public static object GetStaticEditMaskCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetEditMaskCalculator();}

        public EditMaskType GetEditMaskTypeCalculator(){ return ModelMemberLogic.Get_EditMaskType(this);}

        public static object GetStaticEditMaskTypeCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetEditMaskTypeCalculator();}

        public bool GetIsPasswordCalculator(){ return ModelMemberLogic.Get_IsPassword(this);}

        public static object GetStaticIsPasswordCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetIsPasswordCalculator();}

        public string GetDisplayFormatCalculator(){ return ModelMemberLogic.Get_DisplayFormat(this);}

        public static object GetStaticDisplayFormatCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetDisplayFormatCalculator();}

        /// <summary>
        /// Caption is computed by the eVallera member logic, not the standard ModelMemberLogic. An
        /// unset caption for a run-time member therefore follows the eVallera rules.
        /// </summary>
        public string GetCaptionCalculator(){ return ModelMemberExDomainLogic.Get_Caption(this);}

        /// <summary>
        /// The static form follows the same cast-and-box pattern as the other wrappers.
        /// </summary>
        public static object GetStaticCaptionCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetCaptionCalculator();}

        public int GetRowCountCalculator(){ return ModelMemberLogic.Get_RowCount(this);}

        public static object GetStaticRowCountCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetRowCountCalculator();}

        public bool GetAllowEditCalculator(){ return ModelMemberLogic.Get_AllowEdit(this);}

        public static object GetStaticAllowEditCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetAllowEditCalculator();}

        public string GetLookupPropertyCalculator(){ return ModelMemberLogic.Get_LookupProperty(this);}

        public static object GetStaticLookupPropertyCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetLookupPropertyCalculator();}

        /// <summary>
        /// DataSourceCriteria is computed through ModelMemberLogic, while the stored string above
        /// is returned raw.
        /// </summary>
        public string GetDataSourceCriteriaCalculator(){ return ModelMemberLogic.Get_DataSourceCriteria(this);}

        public static object GetStaticDataSourceCriteriaCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetDataSourceCriteriaCalculator();}

        public string GetCaptionForTrueCalculator(){ return ModelMemberLogic.Get_CaptionForTrue(this);}

        public static object GetStaticCaptionForTrueCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetCaptionForTrueCalculator();}

        public string GetCaptionForFalseCalculator(){ return ModelMemberLogic.Get_CaptionForFalse(this);}

        public static object GetStaticCaptionForFalseCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetCaptionForFalseCalculator();}

        /// <summary>
        /// The enum result is boxed by the static wrapper below.
        /// </summary>
        public LookupEditorMode GetLookupEditorModeCalculator(){ return ModelMemberLogic.Get_LookupEditorMode(this);}

        public static object GetStaticLookupEditorModeCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetLookupEditorModeCalculator();}

        public bool GetImmediatePostDataCalculator(){ return ModelMemberLogic.Get_ImmediatePostData(this);}

        public static object GetStaticImmediatePostDataCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetImmediatePostDataCalculator();}

        /// <summary>
        /// Returns the sequence from ModelMemberLogic unchanged; this class neither copies nor
        /// filters it.
        /// </summary>
        public IEnumerable<Type> GetPropertyEditorTypesCalculator(){ return ModelMemberLogic.Get_PropertyEditorTypes(this);}

        public static object GetStaticPropertyEditorTypesCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetPropertyEditorTypesCalculator();}

        public System.Type GetPropertyEditorTypeCalculator(){ return ModelMemberLogic.Get_PropertyEditorType(this);}

        public static object GetStaticPropertyEditorTypeCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetPropertyEditorTypeCalculator();}

        public bool GetAllowClearCalculator(){ return ModelMemberLogic.Get_AllowClear(this);}

        public static object GetStaticAllowClearCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetAllowClearCalculator();}

        /// <summary>
        /// Visibility in analysis is computed by ModelMemberPivotChartVisibilityLogic, so changes
        /// to that logic affect only this value.
        /// </summary>
        public bool GetIsVisibleInAnalysisCalculator(){ return ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);}

        public static object GetStaticIsVisibleInAnalysisCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetIsVisibleInAnalysisCalculator();}

        /// <summary>
        /// Returns a nullable int from ModelMemberLogic.Get_Index; a missing index reaches callers
        /// of the static form as null.
        /// </summary>
        public int? GetIndexCalculator(){ return ModelMemberLogic.Get_Index(this);}

        public static object GetStaticIndexCalculator(ModelNode node){ return ((ModelMemberPersistent)node).GetIndexCalculator();}
        /// <summary>
        /// C# runs field initialisers before the base constructor, so every node gets its own
        /// instance of each of these three logic classes before ModelNode's constructor runs.
        /// </summary>
        ModelMemberPersistentDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberPersistentDomainLogic = new ModelMemberPersistentDomainLogic();
        ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new ModelMemberExDomainLogic();
        ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
        /// <summary>
        /// Keeps no state of its own; nodeInfo and nodeId are passed to ModelNode unchanged.
        /// </summary>
        public ModelMemberPersistent(ModelNodeInfo nodeInfo,string nodeId)
            : base(nodeInfo,nodeId){
        }
        /// <summary>
        /// Every call builds a new node; nothing is cached or reused, and the arguments are not
        /// checked here.
        /// </summary>
        public static ModelNode ModelMemberPersistent_CreateNode(ModelNodeInfo nodeInfo,string nodeId){
            return new ModelMemberPersistent(nodeInfo,nodeId);
        }
    }
}
