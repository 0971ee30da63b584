/*
 * Defines an application-model node for a non-persistent member. Every property getter reads
 * through the base ModelNode's GetValue under a string key equal to the property name. Every
 * setter except IsCalculated writes through SetValue the same way. The calculator region pairs
 * each instance GetXCalculator, which passes this node to a static domain-logic getter, with a
 * static GetStaticXCalculator that takes a plain ModelNode, casts it back to this class and calls
 * the instance version. All calculators call ModelMemberLogic except two: Caption uses
 * ModelMemberExDomainLogic and IsVisibleInAnalysis uses ModelMemberPivotChartVisibilityLogic.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.PivotChart;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;
using Vallera.Persistent.Base.General.Model;
using Vallera.Persistent.Base.RuntimeMembers.Model;

/// <summary>
/// One node answers to all the listed model interfaces: member, view item, tooltip, foreign-key
/// flag and pivot-chart visibility. The public properties below satisfy those interfaces implicitly
/// by name and type, so renaming or retyping one breaks the interface contract at compile time.
/// </summary>
public class ModelMemberNonPersistent : ModelNode, IModelMemberNonPersistent, IModelMemberEx, IModelMemberDataStoreForeignKeyCreated, IModelMember, IModelCommonMemberViewItem, IModelToolTip, IModelMemberPivotChartVisibility, IModelToolTipOptions, IModelNode
{
    ModelMemberExDomainLogic logic_Vallera_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new ModelMemberExDomainLogic();
    ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();

    /// <summary>
    /// The node info and id go straight to ModelNode and nothing else is set here. Each property
    /// therefore starts as whatever GetValue yields for a key that was never written.
    /// </summary>
    public ModelMemberNonPersistent(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId)
    {
    }
    /// <summary>
    /// Static factory with the same two arguments as the constructor. It returns the new node typed
    /// as ModelNode, so it fits a delegate slot that expects a ModelNode creator and does not
    /// expose this class.
    /// </summary>
    public static ModelNode ModelMemberNonPersistent_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
    {
        return new ModelMemberNonPersistent(nodeInfo, nodeId);
    }

    #region Properties
    /// <summary>
    /// The converter is named by an assembly-qualified string rather than a typeof reference. It is
    /// resolved by name only when a designer or serializer asks for it, so a renamed or moved
    /// converter class fails then, not at compile time.
    /// </summary>
    [TypeConverter("Vallera.Persistent.Base.RuntimeMembers.Model.ValleraStringToTypeConverterExtended, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
    [Category("eVallera.RuntimeMembers")]
    [Description("Specifies the current property type.")]
    public System.Type Type
    {
        // The getter and setter must pass the same key string. If the two strings differed, a
        // value written by the setter would never be seen by the getter.
        get { return GetValue<System.Type>("Type"); }
        set { SetValue<System.Type>("Type", value); }
    }
    public bool IsCustom
    {
        get { return GetValue<bool>("IsCustom"); }
        set { SetValue<bool>("IsCustom", value); }
    }
    public object Tag
    {
        get { return GetValue<object>("Tag"); }
        set { SetValue<object>("Tag", value); }
    }
    /// <summary>
    /// Nullable, so readers must treat null as a third state, distinct from both true and false.
    /// </summary>
    public bool? CreatedAtDesignTime
    {
        get { return GetValue<bool?>("CreatedAtDesignTime"); }
        set { SetValue<bool?>("CreatedAtDesignTime", value); }
    }
    /// <summary>
    /// The first string names the editor control and the second the UITypeEditor base it is used
    /// as. Both are looked up by name, so Expression is edited through that control in the model
    /// editor rather than as plain text.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Expression
    {
        get { return GetValue<string>("Expression"); }
        set { SetValue<string>("Expression", value); }
    }
    /// <summary>
    /// DefaultValue(false) is designer and serialization metadata only. The getter still returns
    /// whatever GetValue yields for this key.
    /// </summary>
    [DefaultValue(false)]
    public bool IsCalculated
    {
        get { return GetValue<bool>("IsCalculated"); }
        // Writing is handed to ModelMemberExDomainLogic.Set_IsCalculated together with this node,
        // so storage and any side effects of the change happen there. The getter reads the plain
        // IsCalculated key, so it sees a new value only if that logic stores it under this key.
        set { ModelMemberExDomainLogic.Set_IsCalculated(this, value); }
    }
    /// <summary>
    /// No setter. ModelClass and MemberInfo below can only be read through this class, and the
    /// matching calculators compute them through ModelMemberLogic.
    /// </summary>
    public IModelClass ModelClass
    {
        get { return GetValue<IModelClass>("ModelClass"); }
    }
    public IMemberInfo MemberInfo
    {
        get { return GetValue<IMemberInfo>("MemberInfo"); }
    }
    [Category("Data")]
    public string Name
    {
        get { return GetValue<string>("Name"); }
        set { SetValue<string>("Name", value); }
    }
    [Category("Layout")]
    public int Size
    {
        get { return GetValue<int>("Size"); }
        set { SetValue<int>("Size", value); }
    }
    /// <summary>
    /// AllowAdd is also read-only here; GetAllowAddCalculator obtains its value from
    /// ModelMemberLogic.Get_AllowAdd.
    /// </summary>
    [Category("Behavior")]
    public AllowAdd AllowAdd
    {
        get { return GetValue<AllowAdd>("AllowAdd"); }
    }
    [Category("Data")]
    public string DataSourceProperty
    {
        get { return GetValue<string>("DataSourceProperty"); }
        set { SetValue<string>("DataSourceProperty", value); }
    }
    [Category("Data")]
    public string DataSourceCriteriaProperty
    {
        get { return GetValue<string>("DataSourceCriteriaProperty"); }
        set { SetValue<string>("DataSourceCriteriaProperty", value); }
    }
    /// <summary>
    /// Three nullable visibility flags without setters follow. The DefaultValue attributes (true
    /// for detail view, false for lookup list view, none for list view) only describe defaults to
    /// designers. The values actually read come from GetValue and the matching calculators, and
    /// each can be null.
    /// </summary>
    [DefaultValue(true)]
    [Category("Behavior")]
    public bool? IsVisibleInDetailView
    {
        get { return GetValue<bool?>("IsVisibleInDetailView"); }
    }
    [DefaultValue(false)]
    [Category("Behavior")]
    public bool? IsVisibleInLookupListView
    {
        get { return GetValue<bool?>("IsVisibleInLookupListView"); }
    }
    [Category("Behavior")]
    public bool? IsVisibleInListView
    {
        get { return GetValue<bool?>("IsVisibleInListView"); }
    }
    /// <summary>
    /// Both image editor modes carry PictureEdit as designer default metadata. The three integer
    /// size properties that follow have no default attribute, so an unset one reads as whatever
    /// GetValue returns for int.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(ImageEditorMode.PictureEdit)]
    public ImageEditorMode ListViewImageEditorMode
    {
        get { return GetValue<ImageEditorMode>("ListViewImageEditorMode"); }
        set { SetValue<ImageEditorMode>("ListViewImageEditorMode", value); }
    }
    [Category("Behavior")]
    [DefaultValue(ImageEditorMode.PictureEdit)]
    public ImageEditorMode DetailViewImageEditorMode
    {
        get { return GetValue<ImageEditorMode>("DetailViewImageEditorMode"); }
        set { SetValue<ImageEditorMode>("DetailViewImageEditorMode", value); }
    }
    [Category("Layout")]
    public int ListViewImageEditorCustomHeight
    {
        get { return GetValue<int>("ListViewImageEditorCustomHeight"); }
        set { SetValue<int>("ListViewImageEditorCustomHeight", value); }
    }
    [Category("Layout")]
    public int DetailViewImageEditorFixedHeight
    {
        get { return GetValue<int>("DetailViewImageEditorFixedHeight"); }
        set { SetValue<int>("DetailViewImageEditorFixedHeight", value); }
    }
    [Category("Layout")]
    public int DetailViewImageEditorFixedWidth
    {
        get { return GetValue<int>("DetailViewImageEditorFixedWidth"); }
        set { SetValue<int>("DetailViewImageEditorFixedWidth", value); }
    }
    [Category("Behavior")]
    public GroupInterval GroupInterval
    {
        get { return GetValue<GroupInterval>("GroupInterval"); }
        set { SetValue<GroupInterval>("GroupInterval", value); }
    }
    /// <summary>
    /// Localizable lets EditMask hold a different value per language, and the Editor attribute
    /// opens a mask editor in the model editor. EditMaskType, below, is a separate key and is not
    /// derived from this string.
    /// </summary>
    [Category("Format")]
    [Localizable(true)]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string EditMask
    {
        get { return GetValue<string>("EditMask"); }
        set { SetValue<string>("EditMask", value); }
    }
    [Category("Format")]
    public EditMaskType EditMaskType
    {
        get { return GetValue<EditMaskType>("EditMaskType"); }
        set { SetValue<EditMaskType>("EditMaskType", value); }
    }
    [Category("Behavior")]
    public bool IsPassword
    {
        get { return GetValue<bool>("IsPassword"); }
        set { SetValue<bool>("IsPassword", value); }
    }
    [Category("Format")]
    [Localizable(true)]
    public string DisplayFormat
    {
        get { return GetValue<string>("DisplayFormat"); }
        set { SetValue<string>("DisplayFormat", value); }
    }
    /// <summary>
    /// Localizable, like the other captions. Its computed value comes from GetCaptionCalculator,
    /// which uses a different logic class from the rest.
    /// </summary>
    [Localizable(true)]
    public string Caption
    {
        get { return GetValue<string>("Caption"); }
        set { SetValue<string>("Caption", value); }
    }
    [Category("Layout")]
    public int RowCount
    {
        get { return GetValue<int>("RowCount"); }
        set { SetValue<int>("RowCount", value); }
    }
    [Category("Behavior")]
    public bool AllowEdit
    {
        get { return GetValue<bool>("AllowEdit"); }
        set { SetValue<bool>("AllowEdit", value); }
    }
    [Category("Data")]
    public string LookupProperty
    {
        get { return GetValue<string>("LookupProperty"); }
        set { SetValue<string>("LookupProperty", value); }
    }
    /// <summary>
    /// Both criteria strings below use the same criteria editor control. They are stored under
    /// separate keys, so setting one leaves the other unchanged.
    /// </summary>
    [Category("Data")]
    public DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode
    {
        get { return GetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode"); }
        set { SetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode", value); }
    }
    [Category("Data")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string DataSourcePropertyIsNullCriteria
    {
        get { return GetValue<string>("DataSourcePropertyIsNullCriteria"); }
        set { SetValue<string>("DataSourcePropertyIsNullCriteria", value); }
    }
    [Category("Data")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string DataSourceCriteria
    {
        get { return GetValue<string>("DataSourceCriteria"); }
        set { SetValue<string>("DataSourceCriteria", value); }
    }
    /// <summary>
    /// The true and false captions and images are four independent keys. Setting one does not fill
    /// in its partner.
    /// </summary>
    [Category("Appearance")]
    [Localizable(true)]
    public string CaptionForTrue
    {
        get { return GetValue<string>("CaptionForTrue"); }
        set { SetValue<string>("CaptionForTrue", value); }
    }
    [Category("Appearance")]
    [Localizable(true)]
    public string CaptionForFalse
    {
        get { return GetValue<string>("CaptionForFalse"); }
        set { SetValue<string>("CaptionForFalse", value); }
    }
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Appearance")]
    public string ImageForTrue
    {
        get { return GetValue<string>("ImageForTrue"); }
        set { SetValue<string>("ImageForTrue", value); }
    }
    [Category("Appearance")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ImageForFalse
    {
        get { return GetValue<string>("ImageForFalse"); }
        set { SetValue<string>("ImageForFalse", value); }
    }
    [DefaultValue(ImageSizeMode.Zoom)]
    [Category("Behavior")]
    public ImageSizeMode ImageSizeMode
    {
        get { return GetValue<ImageSizeMode>("ImageSizeMode"); }
        set { SetValue<ImageSizeMode>("ImageSizeMode", value); }
    }
    /// <summary>
    /// PredefinedValues is a single localizable string. Any splitting into separate values happens
    /// outside this class.
    /// </summary>
    [Localizable(true)]
    [Category("Data")]
    public string PredefinedValues
    {
        get { return GetValue<string>("PredefinedValues"); }
        set { SetValue<string>("PredefinedValues", value); }
    }
    [Category("Behavior")]
    public LookupEditorMode LookupEditorMode
    {
        get { return GetValue<LookupEditorMode>("LookupEditorMode"); }
        set { SetValue<LookupEditorMode>("LookupEditorMode", value); }
    }
    [Category("Behavior")]
    public bool ImmediatePostData
    {
        get { return GetValue<bool>("ImmediatePostData"); }
        set { SetValue<bool>("ImmediatePostData", value); }
    }
    /// <summary>
    /// Read-only. Its value comes from GetValue and, through GetPropertyEditorTypesCalculator, from
    /// ModelMemberLogic.Get_PropertyEditorTypes.
    /// </summary>
    public IEnumerable<System.Type> PropertyEditorTypes
    {
        get { return GetValue<IEnumerable<System.Type>>("PropertyEditorTypes"); }
    }
    /// <summary>
    /// RefreshProperties.All makes a property grid re-read every property after this one changes,
    /// so values shown for other properties refresh together with it.
    /// </summary>
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [Category("Appearance")]
    [RefreshProperties(RefreshProperties.All)]
    public System.Type PropertyEditorType
    {
        get { return GetValue<System.Type>("PropertyEditorType"); }
        set { SetValue<System.Type>("PropertyEditorType", value); }
    }
    [Category("Behavior")]
    public bool AllowClear
    {
        get { return GetValue<bool>("AllowClear"); }
        set { SetValue<bool>("AllowClear", value); }
    }
    /// <summary>
    /// MultilineStringEditor lets the tooltip be entered as several lines. DefaultValue("") tells
    /// designers that an empty string counts as the default.
    /// </summary>
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DefaultValue("")]
    [Localizable(true)]
    public string ToolTip
    {
        get { return GetValue<string>("ToolTip"); }
        set { SetValue<string>("ToolTip", value); }
    }
    /// <summary>
    /// No Category attribute, so a property grid places this flag under its miscellaneous group.
    /// </summary>
    public bool DataStoreForeignKeyCreated
    {
        get { return GetValue<bool>("DataStoreForeignKeyCreated"); }
        set { SetValue<bool>("DataStoreForeignKeyCreated", value); }
    }
    [Category("Behavior")]
    public bool IsVisibleInAnalysis
    {
        get { return GetValue<bool>("IsVisibleInAnalysis"); }
        set { SetValue<bool>("IsVisibleInAnalysis", value); }
    }
    [Localizable(true)]
    [DefaultValue("")]
    public string ToolTipTitle
    {
        get { return GetValue<string>("ToolTipTitle"); }
        set { SetValue<string>("ToolTipTitle", value); }
    }
    /// <summary>
    /// The icon type defaults to None as designer metadata. ToolTip and ToolTipTitle above are
    /// separate keys that are read independently of it.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(ToolTipIconType.None)]
    public ToolTipIconType ToolTipIconType
    {
        get { return GetValue<ToolTipIconType>("ToolTipIconType"); }
        set { SetValue<ToolTipIconType>("ToolTipIconType", value); }
    }
    #endregion

    #region Get___calculators
    // ModelMemberLogic
    public System.Type GetTypeCalculator()
    {
        // Each instance calculator passes this node to a static domain-logic getter and returns
        // that result unchanged. Changing a computed default means changing the logic class, not
        // this method.
        return ModelMemberLogic.Get_Type(this);
    }
    /// <summary>
    /// The static form accepts any ModelNode and casts it. A node of another type throws
    /// InvalidCastException, and a null node throws NullReferenceException when the instance method
    /// is called. The result is returned as object.
    /// </summary>
    public static object GetStaticTypeCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetTypeCalculator();
    }
    public IModelClass GetModelClassCalculator()
    {
        return ModelMemberLogic.Get_ModelClass(this);
    }
    public static object GetStaticModelClassCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetModelClassCalculator();
    }
    public DevExpress.ExpressApp.DC.IMemberInfo GetMemberInfoCalculator()
    {
        return ModelMemberLogic.Get_MemberInfo(this);
    }
    public static object GetStaticMemberInfoCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetMemberInfoCalculator();
    }
    public int GetSizeCalculator()
    {
        return ModelMemberLogic.Get_Size(this);
    }
    /// <summary>
    /// Size is an int, so this static form boxes it. A caller unboxing the result must unbox to
    /// int; unboxing straight to long or short throws.
    /// </summary>
    public static object GetStaticSizeCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetSizeCalculator();
    }
    public DevExpress.ExpressApp.Model.AllowAdd GetAllowAddCalculator()
    {
        return ModelMemberLogic.Get_AllowAdd(this);
    }
    public static object GetStaticAllowAddCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetAllowAddCalculator();
    }
    public string GetDataSourceCriteriaPropertyCalculator()
    {
        return ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
    }
    public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetDataSourceCriteriaPropertyCalculator();
    }
    /// <summary>
    /// Returns bool?. In the static form below, a null result becomes a null object and a set value
    /// becomes a boxed bool.
    /// </summary>
    public bool? GetIsVisibleInDetailViewCalculator()
    {
        return ModelMemberLogic.Get_IsVisibleInDetailView(this);
    }
    public static object GetStaticIsVisibleInDetailViewCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetIsVisibleInDetailViewCalculator();
    }
    public bool? GetIsVisibleInLookupListViewCalculator()
    {
        return ModelMemberLogic.Get_IsVisibleInLookupListView(this);
    }
    public static object GetStaticIsVisibleInLookupListViewCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetIsVisibleInLookupListViewCalculator();
    }
    public bool? GetIsVisibleInListViewCalculator()
    {
        return ModelMemberLogic.Get_IsVisibleInListView(this);
    }
    public static object GetStaticIsVisibleInListViewCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetIsVisibleInListViewCalculator();
    }
    public string GetEditMaskCalculator()
    {
        return ModelMemberLogic.Get_EditMask(this);
    }
    public static object GetStaticEditMaskCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetEditMaskCalculator();
    }
    public DevExpress.ExpressApp.Editors.EditMaskType GetEditMaskTypeCalculator()
    {
        return ModelMemberLogic.Get_EditMaskType(this);
    }
    public static object GetStaticEditMaskTypeCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetEditMaskTypeCalculator();
    }
    public bool GetIsPasswordCalculator()
    {
        return ModelMemberLogic.Get_IsPassword(this);
    }
    public static object GetStaticIsPasswordCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetIsPasswordCalculator();
    }
    public string GetDisplayFormatCalculator()
    {
        return ModelMemberLogic.Get_DisplayFormat(this);
    }
    public static object GetStaticDisplayFormatCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetDisplayFormatCalculator();
    }
    /// <summary>
    /// Unlike the calculators around it, this one does not call ModelMemberLogic; see the note
    /// inside.
    /// </summary>
    public string GetCaptionCalculator()
    {
        // Caption is the one calculator here that uses ModelMemberExDomainLogic instead of
        // ModelMemberLogic. The default caption for these members therefore follows the eVallera
        // rule.
        return ModelMemberExDomainLogic.Get_Caption(this);
    }
    /// <summary>
    /// Static twin of the Caption calculator, with the same casting rules as every other static
    /// calculator here.
    /// </summary>
    public static object GetStaticCaptionCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetCaptionCalculator();
    }
    public int GetRowCountCalculator()
    {
        return ModelMemberLogic.Get_RowCount(this);
    }
    public static object GetStaticRowCountCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetRowCountCalculator();
    }
    public bool GetAllowEditCalculator()
    {
        return ModelMemberLogic.Get_AllowEdit(this);
    }
    public static object GetStaticAllowEditCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetAllowEditCalculator();
    }
    public string GetLookupPropertyCalculator()
    {
        return ModelMemberLogic.Get_LookupProperty(this);
    }
    public static object GetStaticLookupPropertyCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetLookupPropertyCalculator();
    }
    public string GetDataSourceCriteriaCalculator()
    {
        return ModelMemberLogic.Get_DataSourceCriteria(this);
    }
    public static object GetStaticDataSourceCriteriaCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetDataSourceCriteriaCalculator();
    }
    public string GetCaptionForTrueCalculator()
    {
        return ModelMemberLogic.Get_CaptionForTrue(this);
    }
    public static object GetStaticCaptionForTrueCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetCaptionForTrueCalculator();
    }
    public string GetCaptionForFalseCalculator()
    {
        return ModelMemberLogic.Get_CaptionForFalse(this);
    }
    public static object GetStaticCaptionForFalseCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetCaptionForFalseCalculator();
    }
    public LookupEditorMode GetLookupEditorModeCalculator()
    {
        return ModelMemberLogic.Get_LookupEditorMode(this);
    }
    public static object GetStaticLookupEditorModeCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetLookupEditorModeCalculator();
    }
    public bool GetImmediatePostDataCalculator()
    {
        return ModelMemberLogic.Get_ImmediatePostData(this);
    }
    public static object GetStaticImmediatePostDataCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetImmediatePostDataCalculator();
    }
    /// <summary>
    /// The sequence is returned exactly as ModelMemberLogic produces it. Nothing here copies it or
    /// checks it for null or empty.
    /// </summary>
    public IEnumerable<System.Type> GetPropertyEditorTypesCalculator()
    {
        return ModelMemberLogic.Get_PropertyEditorTypes(this);
    }
    public static object GetStaticPropertyEditorTypesCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetPropertyEditorTypesCalculator();
    }
    /// <summary>
    /// Returns a Type reference, so the static form below needs no boxing; a null Type becomes a
    /// null object.
    /// </summary>
    public System.Type GetPropertyEditorTypeCalculator()
    {
        return ModelMemberLogic.Get_PropertyEditorType(this);
    }
    public static object GetStaticPropertyEditorTypeCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetPropertyEditorTypeCalculator();
    }
    public bool GetAllowClearCalculator()
    {
        return ModelMemberLogic.Get_AllowClear(this);
    }
    public static object GetStaticAllowClearCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetAllowClearCalculator();
    }
    // ModelMemberPivotChartVisibilityLogic
    public bool GetIsVisibleInAnalysisCalculator()
    {
        return ModelMemberPivotChartVisibilityLogic.Get_IsVisibleInAnalysis(this);
    }
    public static object GetStaticIsVisibleInAnalysisCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetIsVisibleInAnalysisCalculator();
    }
    /// <summary>
    /// Returns int?, computed by ModelMemberLogic.Get_Index. No Index property is declared in this
    /// class, so the value is reached only through this method and its static twin.
    /// </summary>
    public int? GetIndexCalculator()
    {
        return ModelMemberLogic.Get_Index(this);
    }
    /// <summary>
    /// A null index becomes a null object rather than a boxed int. For example, a result of 3
    /// arrives as a boxed int 3, while null arrives as null and must be checked before unboxing.
    /// </summary>
    public static object GetStaticIndexCalculator(ModelNode node)
    {
        return ((ModelMemberNonPersistent)node).GetIndexCalculator();
    }
    #endregion
}
