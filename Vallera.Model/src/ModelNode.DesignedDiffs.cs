/*
 * Defines two application-model node types whose properties keep their values in the ModelNode
 * base, reading and writing each one by a string key through GetValue and SetValue. Child nodes
 * such as Items, Layout and PrintingSettings are fetched through the base string indexer and cast
 * to their interfaces. Next to the stored properties, each Get...Calculator method derives a value
 * from the view's ModelClass, from Application.Options.LayoutManagerOptions or from a domain-logic
 * class. Each paired static GetStatic...Calculator wrapper returns that value as object to a
 * caller that holds only a ModelNode. Several calculators read ModelClass, so they give
 * class-based values only once that reference is set.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.SystemModule;
using Vallera.Persistent.Base.General;
using Vallera.Persistent.Base.General.Controllers;

/// <summary>
/// Detail-view node that implements many model interfaces over one key/value store. Because its
/// properties are public and implemented implicitly, one property serves every listed interface
/// that declares a member with that name. Id is the exception: it is implemented explicitly for
/// IModelView.
/// </summary>
public class ModelDetailView : ModelNode, DevExpress.ExpressApp.Model.IModelDetailView, IModelObjectView, IModelCompositeView, IModelLayoutManagerOptions, IModelOptionsPrintingSettings, IModelDetailViewDefaultFocusedItem, IModelWinLayoutManagerDetailViewOptions, IModelDetailViewCreateExpandAbleMembers, IModelClassCreateExpandAbleMembers, IModelObjectViewMergedDifferences, IModelView, IModelViewVariants, IModelViewHiddenActions, IModelObjectViewNotifiedMembers, IModelClassNotifiedMembers, IModelObjectViewModifyObjectSpace, IModelClassModifyObjectSpace, IModelWinLayoutManagerOptions, IModelNode {
    /// <summary>
    /// The string key passed to GetValue and SetValue is separate from the property name, so
    /// renaming one does not rename the other. Localizable(true) marks the caption format for
    /// per-culture values. GetObjectCaptionFormatCalculator reads ObjectCaptionFormat from
    /// ModelClass.
    /// </summary>
    [Category("Format")]
    [Localizable(true)]
    public string ObjectCaptionFormat {
        get {
            return base.GetValue<string>("ObjectCaptionFormat");
        }
        set {
            base.SetValue<string>("ObjectCaptionFormat", value);
        }
    }
    /// <summary>
    /// The getter reads the stored key directly, but the setter passes the value to
    /// ModelDetailViewDomainLogic.Set_FreezeLayout and does not call SetValue. What writing this
    /// property stores or triggers is therefore decided in that method.
    /// </summary>
    [Category("Behavior")]
    public bool FreezeLayout {
        get {
            return base.GetValue<bool>("FreezeLayout");
        }
        set {
            ModelDetailViewDomainLogic.Set_FreezeLayout(this, value);
        }
    }
    /// <summary>
    /// RefreshProperties.All makes a property grid re-read every property after this one changes.
    /// This matters because the ObjectCaptionFormat, ImageName, CreateExpandAbleMembers and
    /// ModifyObjectSpace calculators read ModelClass and return null or false while it is null.
    /// </summary>
    [Category("Data")]
    [RefreshProperties(RefreshProperties.All)]
    public IModelClass ModelClass {
        get {
            return base.GetValue<IModelClass>("ModelClass");
        }
        set {
            base.SetValue<IModelClass>("ModelClass", value);
        }
    }
    [Localizable(true)]
    public string Caption {
        get {
            return base.GetValue<string>("Caption");
        }
        set {
            base.SetValue<string>("Caption", value);
        }
    }
    /// <summary>
    /// No DefaultValue attribute is given here, unlike AllowDelete and AllowNew.
    /// GetAllowEditCalculator obtains this setting from ModelDetailViewDomainLogic.Get_AllowEdit.
    /// </summary>
    [Category("Behavior")]
    public bool AllowEdit {
        get {
            return base.GetValue<bool>("AllowEdit");
        }
        set {
            base.SetValue<bool>("AllowEdit", value);
        }
    }
    /// <summary>
    /// DefaultValueAttribute is designer and serialization metadata from System.ComponentModel. It
    /// does not put true into the node by itself; the value read still comes from GetValue.
    /// </summary>
    [DefaultValue(true)]
    [Category("Behavior")]
    public bool AllowDelete {
        get {
            return base.GetValue<bool>("AllowDelete");
        }
        set {
            base.SetValue<bool>("AllowDelete", value);
        }
    }
    [DefaultValue(true)]
    [Category("Behavior")]
    public bool AllowNew {
        get {
            return base.GetValue<bool>("AllowNew");
        }
        set {
            base.SetValue<bool>("AllowNew", value);
        }
    }
    /// <summary>
    /// The Editor attribute names the editor type and its base type as assembly-qualified strings.
    /// Those types are looked up by name only when a designer edits the property, not at compile
    /// time.
    /// </summary>
    [Category("Appearance")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ImageName {
        get {
            return base.GetValue<string>("ImageName");
        }
        set {
            base.SetValue<string>("ImageName", value);
        }
    }
    /// <summary>
    /// Read-only: there is no setter, and the value is read through GetValue under its own key.
    /// GetAsObjectViewCalculator computes it with ModelViewDomainLogic.Get_AsObjectView.
    /// </summary>
    public IModelObjectView AsObjectView {
        get {
            return base.GetValue<IModelObjectView>("AsObjectView");
        }
    }
    /// <summary>
    /// Child nodes are taken from the base string indexer and cast, not read with GetValue. The
    /// explicit cast throws InvalidCastException if the node under that key has another type, and a
    /// null result stays null through the cast.
    /// </summary>
    public IModelViewItems Items {
        get {
            return (IModelViewItems)base["Items"];
        }
    }
    public IModelViewLayout Layout {
        get {
            return (IModelViewLayout)base["Layout"];
        }
    }
    /// <summary>
    /// CaptionColon through CaptionWordWrap each have a calculator that copies the member of
    /// Application.Options.LayoutManagerOptions with the same name. This lets application-wide
    /// layout options feed these per-view settings.
    /// </summary>
    [DefaultValue(":")]
    [Category("Layout")]
    [Localizable(true)]
    public string CaptionColon {
        get {
            return base.GetValue<string>("CaptionColon");
        }
        set {
            base.SetValue<string>("CaptionColon", value);
        }
    }
    [DefaultValue(true)]
    [Category("Layout")]
    public bool EnableCaptionColon {
        get {
            return base.GetValue<bool>("EnableCaptionColon");
        }
        set {
            base.SetValue<bool>("EnableCaptionColon", value);
        }
    }
    /// <summary>
    /// The attribute names the enum's Default member. The calculator's fallback,
    /// default(Locations), is whichever member has the value zero.
    /// </summary>
    [Category("Layout")]
    [DefaultValue(DevExpress.Utils.Locations.Default)]
    public DevExpress.Utils.Locations CaptionLocation {
        get {
            return base.GetValue<DevExpress.Utils.Locations>("CaptionLocation");
        }
        set {
            base.SetValue<DevExpress.Utils.Locations>("CaptionLocation", value);
        }
    }
    [DefaultValue(DevExpress.Utils.HorzAlignment.Default)]
    [Category("Layout")]
    public DevExpress.Utils.HorzAlignment CaptionHorizontalAlignment {
        get {
            return base.GetValue<DevExpress.Utils.HorzAlignment>("CaptionHorizontalAlignment");
        }
        set {
            base.SetValue<DevExpress.Utils.HorzAlignment>("CaptionHorizontalAlignment", value);
        }
    }
    [Category("Layout")]
    [DefaultValue(DevExpress.Utils.VertAlignment.Default)]
    public DevExpress.Utils.VertAlignment CaptionVerticalAlignment {
        get {
            return base.GetValue<DevExpress.Utils.VertAlignment>("CaptionVerticalAlignment");
        }
        set {
            base.SetValue<DevExpress.Utils.VertAlignment>("CaptionVerticalAlignment", value);
        }
    }
    [Category("Layout")]
    [DefaultValue(DevExpress.Utils.WordWrap.Default)]
    public DevExpress.Utils.WordWrap CaptionWordWrap {
        get {
            return base.GetValue<DevExpress.Utils.WordWrap>("CaptionWordWrap");
        }
        set {
            base.SetValue<DevExpress.Utils.WordWrap>("CaptionWordWrap", value);
        }
    }
    /// <summary>
    /// Only the interface is exposed. The child under the PrintingSettings key may be a
    /// ModelPrintingSettings as defined at the end of this file, and any other type that is not an
    /// IModelPrintingSettings fails the cast.
    /// </summary>
    public IModelPrintingSettings PrintingSettings {
        get {
            return (IModelPrintingSettings)base["PrintingSettings"];
        }
    }
    /// <summary>
    /// Holds a reference to a view item node rather than its name. GetDefaultFocusedItemCalculator
    /// selects one through ModelDetailViewDefaultFocusedItemLogic.
    /// </summary>
    [Category("Behavior")]
    public IModelViewItem DefaultFocusedItem {
        get {
            return base.GetValue<IModelViewItem>("DefaultFocusedItem");
        }
        set {
            base.SetValue<IModelViewItem>("DefaultFocusedItem", value);
        }
    }
    /// <summary>
    /// GetCustomizationEnabledCalculator obtains this flag from
    /// WinLayoutManagerDetailViewOptionsLogic.Get_CustomizationEnabled, passing this node.
    /// </summary>
    [DefaultValue(true)]
    [Category("Behavior")]
    public bool CustomizationEnabled {
        get {
            return base.GetValue<bool>("CustomizationEnabled");
        }
        set {
            base.SetValue<bool>("CustomizationEnabled", value);
        }
    }
    /// <summary>
    /// The seven spacing integers from here through TextToControlDistance carry attribute defaults
    /// of 4, 10, 10, 10, 10, 2 and 5. No range check is made in these properties, so any int,
    /// negative or zero included, is stored as given. Each calculator for them delegates to
    /// WinLayoutManagerDetailViewOptionsLogic.
    /// </summary>
    [DefaultValue(4)]
    [Category("Layout")]
    public int ItemToItemVerticalDistance {
        get {
            return base.GetValue<int>("ItemToItemVerticalDistance");
        }
        set {
            base.SetValue<int>("ItemToItemVerticalDistance", value);
        }
    }
    [DefaultValue(10)]
    [Category("Layout")]
    public int ItemToItemHorizontalDistance {
        get {
            return base.GetValue<int>("ItemToItemHorizontalDistance");
        }
        set {
            base.SetValue<int>("ItemToItemHorizontalDistance", value);
        }
    }
    [Category("Layout")]
    [DefaultValue(10)]
    public int ItemToBorderVerticalDistance {
        get {
            return base.GetValue<int>("ItemToBorderVerticalDistance");
        }
        set {
            base.SetValue<int>("ItemToBorderVerticalDistance", value);
        }
    }
    [DefaultValue(10)]
    [Category("Layout")]
    public int ItemToBorderHorizontalDistance {
        get {
            return base.GetValue<int>("ItemToBorderHorizontalDistance");
        }
        set {
            base.SetValue<int>("ItemToBorderHorizontalDistance", value);
        }
    }
    [DefaultValue(10)]
    [Category("Layout")]
    public int InvisibleGroupVerticalDistance {
        get {
            return base.GetValue<int>("InvisibleGroupVerticalDistance");
        }
        set {
            base.SetValue<int>("InvisibleGroupVerticalDistance", value);
        }
    }
    [Category("Layout")]
    [DefaultValue(2)]
    public int ItemToTabBorderDistance {
        get {
            return base.GetValue<int>("ItemToTabBorderDistance");
        }
        set {
            base.SetValue<int>("ItemToTabBorderDistance", value);
        }
    }
    [Category("Layout")]
    [DefaultValue(5)]
    public int TextToControlDistance {
        get {
            return base.GetValue<int>("TextToControlDistance");
        }
        set {
            base.SetValue<int>("TextToControlDistance", value);
        }
    }
    /// <summary>
    /// Both align-mode properties default to UseParentOptions. Their calculators also go through
    /// WinLayoutManagerDetailViewOptionsLogic.
    /// </summary>
    [DefaultValue(DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions)]
    [Category("Layout")]
    public DevExpress.XtraLayout.TextAlignModeItem TextAlignModeItem {
        get {
            return base.GetValue<DevExpress.XtraLayout.TextAlignModeItem>("TextAlignModeItem");
        }
        set {
            base.SetValue<DevExpress.XtraLayout.TextAlignModeItem>("TextAlignModeItem", value);
        }
    }
    [DefaultValue(DevExpress.XtraLayout.TextAlignModeGroup.UseParentOptions)]
    [Category("Layout")]
    public DevExpress.XtraLayout.TextAlignModeGroup TextAlignModeGroup {
        get {
            return base.GetValue<DevExpress.XtraLayout.TextAlignModeGroup>("TextAlignModeGroup");
        }
        set {
            base.SetValue<DevExpress.XtraLayout.TextAlignModeGroup>("TextAlignModeGroup", value);
        }
    }
    /// <summary>
    /// The eVallera category groups this property with NotifiedMembers in a property grid.
    /// GetCreateExpandAbleMembersCalculator takes the value from the class-level
    /// CreateExpandAbleMembers of ModelClass.
    /// </summary>
    [DefaultValue(true)]
    [Description("Creates automatically any ref objects that are null when a detailview of a new persistent object is shown")]
    [Category("eVallera")]
    public bool CreateExpandAbleMembers {
        get {
            return base.GetValue<bool>("CreateExpandAbleMembers");
        }
        set {
            base.SetValue<bool>("CreateExpandAbleMembers", value);
        }
    }
    public IModelMergedDifferences MergedDifferences {
        get {
            return (IModelMergedDifferences)base["MergedDifferences"];
        }
    }
    public IModelVariants Variants {
        get {
            return (IModelVariants)base["Variants"];
        }
    }
    public IModelHiddenActions HiddenActions {
        get {
            return (IModelHiddenActions)base["HiddenActions"];
        }
    }
    /// <summary>
    /// Stored as one string. The TypeConverter, named by an assembly-qualified string, is the
    /// converter a property grid uses for editing it. GetNotifiedMembersCalculator obtains the
    /// value from ModelObjectViewNotifiedMembersDomainLogic.
    /// </summary>
    [TypeConverter("Vallera.Persistent.Base.General.Controllers.ModelClassMembersConverter, Vallera.Persistent.Base, Version=13.2.9.7, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
    [Category("eVallera")]
    public string NotifiedMembers {
        get {
            return base.GetValue<string>("NotifiedMembers");
        }
        set {
            base.SetValue<string>("NotifiedMembers", value);
        }
    }
    /// <summary>
    /// This property carries no Category or DefaultValue attribute. Its calculator copies
    /// ModifyObjectSpace from ModelClass.
    /// </summary>
    public bool ModifyObjectSpace {
        get {
            return base.GetValue<bool>("ModifyObjectSpace");
        }
        set {
            base.SetValue<bool>("ModifyObjectSpace", value);
        }
    }
    /// <summary>
    /// Static factory with the same parameters as the constructor. It returns the new node typed as
    /// ModelNode, so it can be referenced where only the base type is known.
    /// </summary>
    public static ModelNode ModelDetailView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelDetailView(nodeInfo, nodeId);
    }
    /// <summary>
    /// Does nothing beyond the base constructor. All values live in the base node's store, so there
    /// are no fields to initialize.
    /// </summary>
    public ModelDetailView(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Returns null when ModelClass is null; otherwise returns the class's ObjectCaptionFormat. For
    /// example, a class whose format is "{0}" yields "{0}" here, and a missing class yields null.
    /// </summary>
    public string GetObjectCaptionFormatCalculator() {
        return ModelClass == null ? null : ModelClass.ObjectCaptionFormat;
    }
    /// <summary>
    /// Every GetStatic...Calculator in this class has this shape. It casts the ModelNode to
    /// ModelDetailView, calls the instance calculator and returns the result as object, boxing
    /// bool, int and enum values. A node of another type throws InvalidCastException, and a null
    /// node throws NullReferenceException when the method is called.
    /// </summary>
    public static object GetStaticObjectCaptionFormatCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetObjectCaptionFormatCalculator();
    }
    /// <summary>
    /// Delegates to ModelObjectViewDomainLogic.Get_Caption, passing this node, so the caption rule
    /// lives in that shared object-view logic.
    /// </summary>
    public string GetCaptionCalculator() {
        return ModelObjectViewDomainLogic.Get_Caption(this);
    }
    public static object GetStaticCaptionCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetCaptionCalculator();
    }
    public bool GetAllowEditCalculator() {
        return ModelDetailViewDomainLogic.Get_AllowEdit(this);
    }
    public static object GetStaticAllowEditCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetAllowEditCalculator();
    }
    /// <summary>
    /// Yields null without a ModelClass; otherwise it takes DefaultDetailViewImage from the class.
    /// </summary>
    public string GetImageNameCalculator() {
        return ModelClass == null ? null : ModelClass.DefaultDetailViewImage;
    }
    public static object GetStaticImageNameCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetImageNameCalculator();
    }
    public IModelObjectView GetAsObjectViewCalculator() {
        return ModelViewDomainLogic.Get_AsObjectView(this);
    }
    public static object GetStaticAsObjectViewCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetAsObjectViewCalculator();
    }
    /// <summary>
    /// When LayoutManagerOptions is null the result is null; otherwise it is the options'
    /// CaptionColon. With application options set to ":", this returns ":".
    /// </summary>
    public string GetCaptionColonCalculator() {
        return Application.Options.LayoutManagerOptions == null ? null : Application.Options.LayoutManagerOptions.CaptionColon;
    }
    public static object GetStaticCaptionColonCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetCaptionColonCalculator();
    }
    /// <summary>
    /// Falls back to false, not true, when LayoutManagerOptions is null; otherwise it copies
    /// EnableCaptionColon.
    /// </summary>
    public bool GetEnableCaptionColonCalculator() {
        return Application.Options.LayoutManagerOptions == null ? false : Application.Options.LayoutManagerOptions.EnableCaptionColon;
    }
    public static object GetStaticEnableCaptionColonCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetEnableCaptionColonCalculator();
    }
    /// <summary>
    /// default(Locations) is the enum's zero value and is returned when LayoutManagerOptions is
    /// null. The two alignment calculators and the word-wrap calculator that follow use the same
    /// pattern with their own enums.
    /// </summary>
    public DevExpress.Utils.Locations GetCaptionLocationCalculator() {
        return Application.Options.LayoutManagerOptions == null ? default(DevExpress.Utils.Locations) : Application.Options.LayoutManagerOptions.CaptionLocation;
    }
    public static object GetStaticCaptionLocationCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetCaptionLocationCalculator();
    }
    public DevExpress.Utils.HorzAlignment GetCaptionHorizontalAlignmentCalculator() {
        return Application.Options.LayoutManagerOptions == null ? default(DevExpress.Utils.HorzAlignment) : Application.Options.LayoutManagerOptions.CaptionHorizontalAlignment;
    }
    public static object GetStaticCaptionHorizontalAlignmentCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetCaptionHorizontalAlignmentCalculator();
    }
    public DevExpress.Utils.VertAlignment GetCaptionVerticalAlignmentCalculator() {
        return Application.Options.LayoutManagerOptions == null ? default(DevExpress.Utils.VertAlignment) : Application.Options.LayoutManagerOptions.CaptionVerticalAlignment;
    }
    public static object GetStaticCaptionVerticalAlignmentCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetCaptionVerticalAlignmentCalculator();
    }
    public DevExpress.Utils.WordWrap GetCaptionWordWrapCalculator() {
        return Application.Options.LayoutManagerOptions == null ? default(DevExpress.Utils.WordWrap) : Application.Options.LayoutManagerOptions.CaptionWordWrap;
    }
    public static object GetStaticCaptionWordWrapCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetCaptionWordWrapCalculator();
    }
    /// <summary>
    /// The choice of focused item is made entirely in ModelDetailViewDefaultFocusedItemLogic, which
    /// receives this node.
    /// </summary>
    public IModelViewItem GetDefaultFocusedItemCalculator() {
        return ModelDetailViewDefaultFocusedItemLogic.Get_DefaultFocusedItem(this);
    }
    public static object GetStaticDefaultFocusedItemCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetDefaultFocusedItemCalculator();
    }
    public bool GetCustomizationEnabledCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_CustomizationEnabled(this);
    }
    public static object GetStaticCustomizationEnabledCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetCustomizationEnabledCalculator();
    }
    /// <summary>
    /// Like the other spacing calculators, this one returns whatever
    /// WinLayoutManagerDetailViewOptionsLogic computes for this node and adds no logic of its own.
    /// </summary>
    public int GetItemToItemVerticalDistanceCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToItemVerticalDistance(this);
    }
    public static object GetStaticItemToItemVerticalDistanceCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetItemToItemVerticalDistanceCalculator();
    }
    public int GetItemToItemHorizontalDistanceCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToItemHorizontalDistance(this);
    }
    public static object GetStaticItemToItemHorizontalDistanceCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetItemToItemHorizontalDistanceCalculator();
    }
    public int GetItemToBorderVerticalDistanceCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToBorderVerticalDistance(this);
    }
    public static object GetStaticItemToBorderVerticalDistanceCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetItemToBorderVerticalDistanceCalculator();
    }
    public int GetItemToBorderHorizontalDistanceCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToBorderHorizontalDistance(this);
    }
    public static object GetStaticItemToBorderHorizontalDistanceCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetItemToBorderHorizontalDistanceCalculator();
    }
    public int GetInvisibleGroupVerticalDistanceCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_InvisibleGroupVerticalDistance(this);
    }
    public static object GetStaticInvisibleGroupVerticalDistanceCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetInvisibleGroupVerticalDistanceCalculator();
    }
    public int GetItemToTabBorderDistanceCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToTabBorderDistance(this);
    }
    public static object GetStaticItemToTabBorderDistanceCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetItemToTabBorderDistanceCalculator();
    }
    public int GetTextToControlDistanceCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_TextToControlDistance(this);
    }
    public static object GetStaticTextToControlDistanceCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetTextToControlDistanceCalculator();
    }
    public DevExpress.XtraLayout.TextAlignModeItem GetTextAlignModeItemCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_TextAlignModeItem(this);
    }
    public static object GetStaticTextAlignModeItemCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetTextAlignModeItemCalculator();
    }
    public DevExpress.XtraLayout.TextAlignModeGroup GetTextAlignModeGroupCalculator() {
        return WinLayoutManagerDetailViewOptionsLogic.Get_TextAlignModeGroup(this);
    }
    public static object GetStaticTextAlignModeGroupCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetTextAlignModeGroupCalculator();
    }
    /// <summary>
    /// A null ModelClass returns false before the cast. Otherwise the explicit cast to
    /// IModelClassCreateExpandAbleMembers throws InvalidCastException if the class node does not
    /// implement that interface.
    /// </summary>
    public bool GetCreateExpandAbleMembersCalculator() {
        return ModelClass == null ? false : ((IModelClassCreateExpandAbleMembers)(ModelClass)).CreateExpandAbleMembers;
    }
    public static object GetStaticCreateExpandAbleMembersCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetCreateExpandAbleMembersCalculator();
    }
    /// <summary>
    /// The domain-logic class is fully qualified, although its namespace is already imported by a
    /// using directive.
    /// </summary>
    public string GetNotifiedMembersCalculator() {
        return Vallera.Persistent.Base.General.Controllers.ModelObjectViewNotifiedMembersDomainLogic.Get_NotifiedMembers(this);
    }
    public static object GetStaticNotifiedMembersCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetNotifiedMembersCalculator();
    }
    /// <summary>
    /// Same null-then-cast pattern as GetCreateExpandAbleMembersCalculator, this time with
    /// IModelClassModifyObjectSpace. A null ModelClass gives false, and a class node without the
    /// interface throws InvalidCastException.
    /// </summary>
    public bool GetModifyObjectSpaceCalculator() {
        return ModelClass == null ? false : ((IModelClassModifyObjectSpace)(ModelClass)).ModifyObjectSpace;
    }
    public static object GetStaticModifyObjectSpaceCalculator(ModelNode node) {
        return ((ModelDetailView)(node)).GetModifyObjectSpaceCalculator();
    }
    /// <summary>
    /// Explicit implementation of IModelView.Id, used when the node is accessed as IModelView. Both
    /// get and set forward to base.Id with nothing added.
    /// </summary>
    string IModelView.Id
    {
        get
        {
            return base.Id;
        }
        set
        {
            base.Id = value;
        }
    }
}

/// <summary>
/// Printing-settings node using the same keyed storage. Paper kind, paper name, orientation,
/// margins, custom size and header/footer text are each stored under a key equal to the property
/// name, and only Margins has a calculator.
/// </summary>
public class ModelPrintingSettings : ModelNode, IModelPrintingSettings, IModelNode {
    /// <summary>
    /// Letter is designer metadata only; the value actually read still comes from GetValue.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(System.Drawing.Printing.PaperKind.Letter)]
    public System.Drawing.Printing.PaperKind PaperKind {
        get {
            return base.GetValue<System.Drawing.Printing.PaperKind>("PaperKind");
        }
        set {
            base.SetValue<System.Drawing.Printing.PaperKind>("PaperKind", value);
        }
    }
    /// <summary>
    /// DefaultValue("") tells a designer that an empty string counts as the default.
    /// </summary>
    [DefaultValue("")]
    [Category("Behavior")]
    public string PaperName {
        get {
            return base.GetValue<string>("PaperName");
        }
        set {
            base.SetValue<string>("PaperName", value);
        }
    }
    [DefaultValue(false)]
    [Category("Behavior")]
    public bool Landscape {
        get {
            return base.GetValue<bool>("Landscape");
        }
        set {
            base.SetValue<bool>("Landscape", value);
        }
    }
    /// <summary>
    /// Margins and CustomPaperSize carry no DefaultValue attribute. CustomPaperSize is a
    /// System.Drawing.Size value type, so reading it never yields null.
    /// </summary>
    [Category("Layout")]
    public System.Drawing.Printing.Margins Margins {
        get {
            return base.GetValue<System.Drawing.Printing.Margins>("Margins");
        }
        set {
            base.SetValue<System.Drawing.Printing.Margins>("Margins", value);
        }
    }
    [Category("Layout")]
    public System.Drawing.Size CustomPaperSize {
        get {
            return base.GetValue<System.Drawing.Size>("CustomPaperSize");
        }
        set {
            base.SetValue<System.Drawing.Size>("CustomPaperSize", value);
        }
    }
    [DefaultValue("")]
    [Category("Behavior")]
    public string PageHeaderFooter {
        get {
            return base.GetValue<string>("PageHeaderFooter");
        }
        set {
            base.SetValue<string>("PageHeaderFooter", value);
        }
    }
    /// <summary>
    /// Static factory returning a new ModelPrintingSettings typed as ModelNode.
    /// </summary>
    public static ModelNode ModelPrintingSettings_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelPrintingSettings(nodeInfo, nodeId);
    }
    /// <summary>
    /// Only forwards to the base constructor; the settings live in the base store.
    /// </summary>
    public ModelPrintingSettings(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Delegates to ModelPrintingSettingsDomainLogic.Get_Margins with this node. The static wrapper
    /// below casts to ModelPrintingSettings, so passing a ModelDetailView or any other node type
    /// throws InvalidCastException.
    /// </summary>
    public System.Drawing.Printing.Margins GetMarginsCalculator() {
        return ModelPrintingSettingsDomainLogic.Get_Margins(this);
    }
    public static object GetStaticMarginsCalculator(ModelNode node) {
        return ((ModelPrintingSettings)(node)).GetMarginsCalculator();
    }
}
