/*
 * Describes, as an application-model node, a member view item that also carries a rich-edit child,
 * keeping each setting as a node value stored under a string key. Most properties read through
 * GetValue and write through SetValue, using a key spelled exactly like the property, so renaming
 * one without its key string cuts it off from stored data. Paired calculator methods supply
 * derived values. Some delegate to ModelMemberViewItemDomainLogic, and the rest copy the matching
 * setting from ModelMember, falling back to null, false, zero or the enum's zero value when there
 * is no member. Each instance calculator has a static twin that takes a ModelNode, casts it to
 * this class and returns the result boxed as object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using Vallera.Persistent.Base.General.Model;

namespace Vallera.ExpressApp.Win.PropertyEditors.RichEdit {
    
    /// <summary>
    /// Besides the interface members, the only state the class adds is the domain-logic object
    /// created at the bottom. Everything else lives in the ModelNode value store, keyed by the
    /// string names used below.
    /// </summary>
    public class ModelMemberViewItemRichEdit : ModelNode, IModelMemberViewItemRichEdit
    {
        /// <summary>
        /// Passes the node info and id unchanged to ModelNode and does nothing else, so a node is
        /// fully described by those two values plus what is later stored under its keys.
        /// </summary>
        public ModelMemberViewItemRichEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId)
        { }
        /// <summary>
        /// A factory with the (ModelNodeInfo, string) shape that returns the new node typed as
        /// ModelNode, so it fits wherever a creation function of that signature is expected. It
        /// only forwards to the constructor.
        /// </summary>
        public static ModelNode ModelMemberViewItemRichEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
		                {
			                return new ModelMemberViewItemRichEdit(nodeInfo, nodeId);
		                }
        /// <summary>
        /// Unlike the other properties, this goes through the base indexer with the id "RichEdit"
        /// instead of GetValue, then casts the result to IModelRichEdit. A null entry passes
        /// through the cast as null, but an entry of another type makes the cast throw. With no
        /// setter, the child can be reached here but not replaced.
        /// </summary>
        public IModelRichEdit RichEdit
        {
            get { return (IModelRichEdit)base["RichEdit"]; }
        }
        /// <summary>
        /// Category only groups the property in a property grid; it does not change how the value
        /// is stored or computed.
        /// </summary>
        [Category("Data")]
        public IModelMember ModelMember { get { return GetValue<IModelMember>("ModelMember"); }}
        [Category("Data")]
        public string DataSourceProperty {
            get { return GetValue<string>("DataSourceProperty"); }
            set { SetValue("DataSourceProperty", value); }
        }
        [Category("Data")]
        public string DataSourceCriteriaProperty {
            get { return GetValue<string>("DataSourceCriteriaProperty"); }
            set { SetValue("DataSourceCriteriaProperty", value); }
        }
        [Category("Data")]
        public string PropertyName {
            get { return GetValue<string>("PropertyName"); }
            // Unlike every other setter, this does not call SetValue. It passes the node and the
            // value to ModelMemberViewItemDomainLogic.Set_PropertyName, so storing the name and
            // any follow-on changes are decided there.
            set {
                ModelMemberViewItemDomainLogic.Set_PropertyName(this, value);
            }
        }
        [Category("Layout")]
        public int MaxLength
        {
            // Its derived value comes from the domain logic (GetMaxLengthCalculator), not from
            // ModelMember, unlike most of the format and behavior settings further down.
            get { return GetValue<int>("MaxLength"); }
            set { SetValue("MaxLength", value); }
        }
        /// <summary>
        /// A read-only list that can't be assigned through this class; its derived form comes from
        /// ModelMemberViewItemDomainLogic.Get_Views.
        /// </summary>
        public IModelList<IModelView> Views
        {
            get { return GetValue<IModelList<IModelView>>("Views"); }
        }
        [Category("Appearance")]
        public IModelView View {
            get { return GetValue<IModelView>("View"); }
            set { SetValue("View", value); }
        }
        /// <summary>
        /// Read-only, like Views; the derived value comes from
        /// ModelMemberViewItemDomainLogic.Get_ParentView.
        /// </summary>
        public IModelView ParentView
        {
            get { return GetValue<IModelView>("ParentView"); }
        }
        [Category("Layout")]
        public int ImageEditorCustomHeight {
            get { return GetValue<int>("ImageEditorCustomHeight"); }
            set { SetValue("ImageEditorCustomHeight", value); }
        }

        [Category("Appearance")]
        public ImageEditorMode ImageEditorMode {
            get { return GetValue<ImageEditorMode>("ImageEditorMode"); }
            set { SetValue("ImageEditorMode", value); }
        }

        [Category("Layout")]
        public int ImageEditorFixedWidth
        {
            get { return GetValue<int>("ImageEditorFixedWidth"); }
            set { SetValue("ImageEditorFixedWidth", value); }
        }

        [Category("Layout")]
        public int ImageEditorFixedHeight
        {
            get { return GetValue<int>("ImageEditorFixedHeight"); }
            set { SetValue("ImageEditorFixedHeight", value); }
        }
        /// <summary>
        /// The Editor attribute names the editor class and its UITypeEditor base as
        /// assembly-qualified strings. The types are therefore resolved by name when a designer
        /// asks for them, and this assembly needs no compile-time reference to them.
        /// </summary>
        [Category("Format"),
        Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"),
        Localizable(true)]
        public string EditMask {
            get { return GetValue<string>("EditMask"); }
            set { SetValue("EditMask", value); }
        }
        [Category("Format")]
        public EditMaskType EditMaskType {
            get { return GetValue<EditMaskType>("EditMaskType"); }
            set { SetValue("EditMaskType", value); }
        }

        [Category("Behavior")]
        public bool IsPassword {
            get { return GetValue<bool>("IsPassword"); }
            set { SetValue("IsPassword", value); }
        }

        [Category("Format"),
        Localizable(true)]
        public string DisplayFormat {
            get { return GetValue<string>("DisplayFormat"); }
            set { SetValue("DisplayFormat", value); }
        }

        /// <summary>
        /// Carries no Category, unlike its neighbours, so a property grid shows it outside the
        /// named groups. Localizable marks the text for per-culture values.
        /// </summary>
        [Localizable(true)]
        public string Caption
        {
            get { return GetValue<string>("Caption"); }
            set { SetValue("Caption", value); }
        }

        [Category("Layout")]
        public int RowCount
        {
            get { return GetValue<int>("RowCount"); }
            set { SetValue("RowCount", value); }
        }

        [Category("Behavior")]
        public bool AllowEdit {
            get { return GetValue<bool>("AllowEdit"); }
            set { SetValue("AllowEdit", value); }
        }

        [Category("Data")]
        public string LookupProperty {
            get { return GetValue<string>("LookupProperty"); }
            set { SetValue("LookupProperty", value); }
        }

        /// <summary>
        /// When ModelMember is null, the derived value is default(DataSourcePropertyIsNullMode),
        /// the enum's zero value, not any particular named mode.
        /// </summary>
        [Category("Data")]
        public DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
            get { return GetValue<DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode"); }
            set { SetValue("DataSourcePropertyIsNullMode", value); }
        }

        /// <summary>
        /// Uses a criteria editor in the designer, but the stored value stays a plain string;
        /// nothing here parses or validates it.
        /// </summary>
        [Category("Data"),
         Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string DataSourcePropertyIsNullCriteria {
            get { return GetValue<string>("DataSourcePropertyIsNullCriteria"); }
            set { SetValue("DataSourcePropertyIsNullCriteria", value); }
        }

        [Category("Data"),
         Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string DataSourceCriteria {
            get { return GetValue<string>("DataSourceCriteria"); }
            set { SetValue("DataSourceCriteria", value); }
        }
        [Category("Appearance"),
        Localizable(true)]
        public string CaptionForTrue {
            get { return GetValue<string>("CaptionForTrue"); }
            set { SetValue("CaptionForTrue", value); }
        }
        [Category("Appearance"),
        Localizable(true)]
        public string CaptionForFalse {
            get { return GetValue<string>("CaptionForFalse"); }
            set { SetValue("CaptionForFalse", value); }
        }
        /// <summary>
        /// The image gallery editor only helps pick a name; the property holds a string, and the
        /// derived value is copied from ModelMember.ImageForTrue.
        /// </summary>
        [Category("Appearance"),
        Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ImageForTrue {
            get { return GetValue<string>("ImageForTrue"); }
            set { SetValue("ImageForTrue", value); }
        }
        [Category("Appearance"),
        Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ImageForFalse {
            get { return GetValue<string>("ImageForFalse"); }
            set { SetValue("ImageForFalse", value); }
        }
        /// <summary>
        /// DefaultValue is component-model metadata that a property grid compares against. The
        /// calculator below returns default(ImageSizeMode) when there is no member, so that
        /// attribute and the fallback are two separate sources.
        /// </summary>
        [DefaultValue(ImageSizeMode.Zoom), Category("Behavior")]
        public ImageSizeMode ImageSizeMode
        {
            get { return GetValue<ImageSizeMode>("ImageSizeMode"); }
            set { SetValue("ImageSizeMode", value); }
        }
        /// <summary>
        /// Localizable is set because the stored text may differ per culture; the derived value is
        /// ModelMember.PredefinedValues as it stands.
        /// </summary>
        [Category("Data"),
        Localizable(true)]
        public string PredefinedValues
        {
            get { return GetValue<string>("PredefinedValues"); }
            set { SetValue("PredefinedValues", value); }
        }

        [Category("Behavior")]
        public LookupEditorMode LookupEditorMode {
            get { return GetValue<LookupEditorMode>("LookupEditorMode"); }
            set { SetValue("LookupEditorMode", value); }
        }

        [Category("Behavior")]
        public bool ImmediatePostData {
            get { return GetValue<bool>("ImmediatePostData"); }
            set { SetValue("ImmediatePostData", value); }
        }
        /// <summary>
        /// Read-only candidate list; with no ModelMember the derived value is null, not an empty
        /// sequence, so callers that enumerate it must check for null.
        /// </summary>
        public IEnumerable<Type> PropertyEditorTypes { get { return GetValue<IEnumerable<Type>>("PropertyEditorTypes"); } }
        /// <summary>
        /// The TypeConverter, given by name, turns the Type into text and back for the designer.
        /// RefreshProperties.All asks a property grid to re-read every property after this one
        /// changes, since other values may depend on the chosen editor type.
        /// </summary>
        [Category("Appearance"),
        TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"),
        RefreshProperties(RefreshProperties.All)]
        public Type PropertyEditorType {
            get { return GetValue<Type>("PropertyEditorType"); }
            set { SetValue("PropertyEditorType", value); }
        }
        [Category("Behavior")]
        public bool AllowClear
        {
            get { return GetValue<bool>("AllowClear"); }
            set { SetValue("AllowClear", value); }
        }
        /// <summary>
        /// The multiline string editor lets the designer enter line breaks. DefaultValue("") tells
        /// a property grid that an empty tooltip is the unchanged state, while the derived value
        /// can still be null when there is no member.
        /// </summary>
        [DefaultValue(""),
        Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"),
        Localizable(true)]
        public string ToolTip
        {
            get { return GetValue<string>("ToolTip"); }
            set { SetValue("ToolTip", value); }
        }
        [DefaultValue(""),
        Localizable(true)]
        public string ToolTipTitle
        {
            get { return GetValue<string>("ToolTipTitle"); }
            set { SetValue("ToolTipTitle", value); }
        }
        [DefaultValue(ToolTipIconType.None), Category("Behavior")]
        public ToolTipIconType ToolTipIconType
        {
            get { return GetValue<ToolTipIconType>("ToolTipIconType"); }
            set { SetValue("ToolTipIconType", value); }
        }
        /// <summary>
        /// Finds the member through ModelMemberViewItemDomainLogic.Get_ModelMember rather than a
        /// stored value, so the result depends on other settings of this node, such as
        /// PropertyName, as that logic reads them.
        /// </summary>
        public IModelMember GetModelMemberCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_ModelMember(this);
        }
        /// <summary>
        /// The static twin casts the node to this class before calling the instance method; passing
        /// any other ModelNode subtype throws InvalidCastException instead of returning null.
        /// </summary>
        public static object GetStaticModelMemberCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetModelMemberCalculator();
        }
        /// <summary>
        /// This and the next several calculators, up to ImageEditorFixedHeight, all defer to
        /// ModelMemberViewItemDomainLogic, so their fallbacks for a missing member are set there,
        /// not by a null check in this class.
        /// </summary>
        public string GetDataSourcePropertyCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_DataSourceProperty(this);
        }
        public static object GetStaticDataSourcePropertyCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetDataSourcePropertyCalculator();
        }
        public string GetDataSourceCriteriaPropertyCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_DataSourceCriteriaProperty(this);
        }
        public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetDataSourceCriteriaPropertyCalculator();
        }
        public int GetMaxLengthCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_MaxLength(this);
        }
        public static object GetStaticMaxLengthCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetMaxLengthCalculator();
        }
        public IModelList<IModelView> GetViewsCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_Views(this);
        }
        public static object GetStaticViewsCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetViewsCalculator();
        }
        public IModelView GetParentViewCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_ParentView(this);
        }
        public static object GetStaticParentViewCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetParentViewCalculator();
        }
        public int GetImageEditorCustomHeightCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_ImageEditorCustomHeight(this);
        }
        public static object GetStaticImageEditorCustomHeightCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetImageEditorCustomHeightCalculator();
        }
        /// <summary>
        /// Returns the enum result from the domain logic; the static twin below boxes it into
        /// object.
        /// </summary>
        public ImageEditorMode GetImageEditorModeCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_ImageEditorMode(this);
        }
        public static object GetStaticImageEditorModeCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetImageEditorModeCalculator();
        }
        public int GetImageEditorFixedWidthCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_ImageEditorFixedWidth(this);
        }
        public static object GetStaticImageEditorFixedWidthCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetImageEditorFixedWidthCalculator();
        }
        public int GetImageEditorFixedHeightCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_ImageEditorFixedHeight(this);
        }
        public static object GetStaticImageEditorFixedHeightCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetImageEditorFixedHeightCalculator();
        }
        /// <summary>
        /// Reads ModelMember twice, once for the null test and once for the value, and each read
        /// goes through GetValue again. With no member the mask is null rather than an empty
        /// string.
        /// </summary>
        public string GetEditMaskCalculator()
        {
            return ModelMember == null ? null : ModelMember.EditMask;
        }
        public static object GetStaticEditMaskCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetEditMaskCalculator();
        }
        /// <summary>
        /// Falls back to default(EditMaskType), the enum's zero value, whenever ModelMember is
        /// null.
        /// </summary>
        public EditMaskType GetEditMaskTypeCalculator()
        {
            return ModelMember == null ? default(EditMaskType) : ModelMember.EditMaskType;
        }
        public static object GetStaticEditMaskTypeCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetEditMaskTypeCalculator();
        }
        /// <summary>
        /// The &amp;&amp; operator stops at the null test, so with no member the result is false
        /// and IsPassword is never read. For example, a node whose ModelMember resolves to null
        /// reports IsPassword false and RowCount 0.
        /// </summary>
        public bool GetIsPasswordCalculator()
        {
            return ModelMember != null && ModelMember.IsPassword;
        }
        public static object GetStaticIsPasswordCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetIsPasswordCalculator();
        }
        public string GetDisplayFormatCalculator()
        {
            return ModelMember == null ? null : ModelMember.DisplayFormat;
        }
        public static object GetStaticDisplayFormatCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetDisplayFormatCalculator();
        }
        public string GetCaptionCalculator()
        {
            return ModelMember == null ? null : ModelMember.Caption;
        }
        public static object GetStaticCaptionCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetCaptionCalculator();
        }
        /// <summary>
        /// An int fallback of 0 when there is no member; any other value is copied from
        /// ModelMember.RowCount.
        /// </summary>
        public int GetRowCountCalculator()
        {
            return ModelMember == null ? 0 : ModelMember.RowCount;
        }
        public static object GetStaticRowCountCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetRowCountCalculator();
        }
        /// <summary>
        /// False with no member, as in the other boolean calculators, so a node that has lost its
        /// member is shown as not editable by default.
        /// </summary>
        public bool GetAllowEditCalculator()
        {
            return ModelMember != null && ModelMember.AllowEdit;
        }
        public static object GetStaticAllowEditCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetAllowEditCalculator();
        }
        public string GetLookupPropertyCalculator()
        {
            return ModelMember == null ? null : ModelMember.LookupProperty;
        }
        public static object GetStaticLookupPropertyCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetLookupPropertyCalculator();
        }
        public DataSourcePropertyIsNullMode GetDataSourcePropertyIsNullModeCalculator()
        {
            return ModelMember == null ? default(DataSourcePropertyIsNullMode) : ModelMember.DataSourcePropertyIsNullMode;
        }
        public static object GetStaticDataSourcePropertyIsNullModeCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetDataSourcePropertyIsNullModeCalculator();
        }
        public string GetDataSourcePropertyIsNullCriteriaCalculator()
        {
            return ModelMember == null ? null : ModelMember.DataSourcePropertyIsNullCriteria;
        }
        public static object GetStaticDataSourcePropertyIsNullCriteriaCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetDataSourcePropertyIsNullCriteriaCalculator();
        }
        /// <summary>
        /// Copies the criteria string from the member as-is; null with no member.
        /// </summary>
        public string GetDataSourceCriteriaCalculator()
        {
            return ModelMember == null ? null : ModelMember.DataSourceCriteria;
        }
        public static object GetStaticDataSourceCriteriaCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetDataSourceCriteriaCalculator();
        }
        public string GetCaptionForTrueCalculator()
        {
            return ModelMember == null ? null : ModelMember.CaptionForTrue;
        }
        public static object GetStaticCaptionForTrueCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetCaptionForTrueCalculator();
        }
        public string GetCaptionForFalseCalculator()
        {
            return ModelMember == null ? null : ModelMember.CaptionForFalse;
        }
        public static object GetStaticCaptionForFalseCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetCaptionForFalseCalculator();
        }
        public string GetImageForTrueCalculator()
        {
            return ModelMember == null ? null : ModelMember.ImageForTrue;
        }
        public static object GetStaticImageForTrueCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetImageForTrueCalculator();
        }
        public string GetImageForFalseCalculator()
        {
            return ModelMember == null ? null : ModelMember.ImageForFalse;
        }
        public static object GetStaticImageForFalseCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetImageForFalseCalculator();
        }
        /// <summary>
        /// Zero-valued enum fallback, as noted at the ImageSizeMode property.
        /// </summary>
        public ImageSizeMode GetImageSizeModeCalculator()
        {
            return ModelMember == null ? default(ImageSizeMode) : ModelMember.ImageSizeMode;
        }
        public static object GetStaticImageSizeModeCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetImageSizeModeCalculator();
        }
        public string GetPredefinedValuesCalculator()
        {
            return ModelMember == null ? null : ModelMember.PredefinedValues;
        }
        public static object GetStaticPredefinedValuesCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetPredefinedValuesCalculator();
        }
        /// <summary>
        /// Falls back to the enum's zero value; otherwise copies ModelMember.LookupEditorMode.
        /// </summary>
        public LookupEditorMode GetLookupEditorModeCalculator()
        {
            return ModelMember == null ? default(LookupEditorMode) : ModelMember.LookupEditorMode;
        }
        public static object GetStaticLookupEditorModeCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetLookupEditorModeCalculator();
        }
        /// <summary>
        /// False without a member, so in that case changes are not posted immediately by default.
        /// </summary>
        public bool GetImmediatePostDataCalculator()
        {
            return ModelMember != null && ModelMember.ImmediatePostData;
        }
        public static object GetStaticImmediatePostDataCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetImmediatePostDataCalculator();
        }
        public IEnumerable<Type> GetPropertyEditorTypesCalculator()
        {
            return ModelMember == null ? null : ModelMember.PropertyEditorTypes;
        }
        public static object GetStaticPropertyEditorTypesCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetPropertyEditorTypesCalculator();
        }
        /// <summary>
        /// The editor type is taken from the member; with no member it is null, and the designer
        /// then has no type to show.
        /// </summary>
        public Type GetPropertyEditorTypeCalculator()
        {
            return ModelMember == null ? null : ModelMember.PropertyEditorType;
        }
        public static object GetStaticPropertyEditorTypeCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetPropertyEditorTypeCalculator();
        }
        /// <summary>
        /// Unlike the other behavior flags, AllowClear is not copied from ModelMember but computed
        /// by ModelMemberViewItemDomainLogic.Get_AllowClear.
        /// </summary>
        public bool GetAllowClearCalculator()
        {
            return ModelMemberViewItemDomainLogic.Get_AllowClear(this);
        }
        public static object GetStaticAllowClearCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetAllowClearCalculator();
        }
        public string GetToolTipCalculator()
        {
            return ModelMember == null ? null : ModelMember.ToolTip;
        }
        public static object GetStaticToolTipCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetToolTipCalculator();
        }
        /// <summary>
        /// ToolTipTitle is reached through an explicit cast to IModelToolTipOptions, while ToolTip
        /// above is read straight from ModelMember. The cast throws InvalidCastException if the
        /// member does not implement that interface.
        /// </summary>
        public string GetToolTipTitleCalculator()
        {
            return ModelMember == null ? null : ((IModelToolTipOptions)ModelMember).ToolTipTitle;
        }
        public static object GetStaticToolTipTitleCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetToolTipTitleCalculator();
        }
        /// <summary>
        /// Same explicit cast as the title; with no member the result is default(ToolTipIconType),
        /// the enum's zero value.
        /// </summary>
        public ToolTipIconType GetToolTipIconTypeCalculator()
        {
            return ModelMember == null ? default(ToolTipIconType) : ((IModelToolTipOptions)ModelMember).ToolTipIconType;
        }
        public static object GetStaticToolTipIconTypeCalculator(ModelNode node)
        {
            return ((ModelMemberViewItemRichEdit)node).GetToolTipIconTypeCalculator();
        }
        /// <summary>
        /// Implements IModelMemberViewItem.Id explicitly and forwards both reads and writes to the
        /// node's own Id, so the interface and the node never hold separate ids.
        /// </summary>
        string IModelMemberViewItem.Id
        {
            get { return base.Id; }
            set { base.Id = value; }
        }
        /// <summary>
        /// A new ModelColumnDetailViewsDomainLogic is created for every node as part of
        /// construction; nothing in this class reads it.
        /// </summary>
        ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic=new ModelColumnDetailViewsDomainLogic();
    }
}
