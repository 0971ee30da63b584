/*
 * Defines the concrete application-model node classes that sit behind the XAF model interfaces for
 * creatable items, root navigation and the application root. Each class derives from ModelNode,
 * and every property reads or writes the node's named slot: scalars go through GetValue/SetValue
 * with a string key, and child nodes come from the base indexer cast to their interface. A static
 * *_CreateNode method per class builds an instance from a ModelNodeInfo and node id. Static
 * GetStatic*Calculator methods take a bare ModelNode, cast it to the concrete class and forward to
 * an instance calculator, which in turn delegates to the matching DomainLogic helper.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.PivotChart;
using DevExpress.ExpressApp.ReportsV2;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Templates.ActionContainers;
using Vallera.Persistent.Base.General;
using Vallera.Persistent.Base.General.Model;
using Vallera.Persistent.Base.ModelAdapter;
using Vallera.ExpressApp.AdditionalViewControlsProvider.Model;
using Vallera.ExpressApp.Dashboard.Filter;

/// <summary>
/// List node of IModelCreatableItem children; all list behaviour comes from ModelNodeList, so the
/// class only adds the IModelCreatableItems interface and a factory.
/// </summary>
public class ModelCreatableItems : ModelNodeList<IModelCreatableItem>, IModelCreatableItems {
    public ModelCreatableItems(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Factory with the ModelNodeInfo/nodeId signature that the other classes here also use; it
    /// adds no setup beyond the constructor.
    /// </summary>
    public static ModelNode ModelCreatableItems_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelCreatableItems(nodeInfo, nodeId);
    }
}

/// <summary>
/// Root navigation node; one class carries the members of several navigation interfaces (reports,
/// pivot chart, view variants), so each property maps to a slot named after the property itself.
/// </summary>
public class ModelRootNavigationItems : ModelNode, IModelRootNavigationItems, IModelNavigationItemsForReports, IModelPivotChartNavigation, IModelNavigationItemsVariantSettings {
    /// <summary>
    /// The editor type is given as an assembly-qualified string, not a typeof, so the Win editor
    /// assembly is only resolved when a designer asks for the editor.
    /// </summary>
    private const string ImageEditor = "DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a";
    /// <summary>
    /// Base editor type named by string to match the string form used for the editor itself in the
    /// Editor attributes below.
    /// </summary>
    private const string UITypeEditorName = "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

    public ModelRootNavigationItems(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Child node read through the indexer and cast; the cast throws if the slot holds a node that
    /// does not implement IModelNavigationItems.
    /// </summary>
    public IModelNavigationItems Items {
        get { return (IModelNavigationItems)base["Items"]; }
    }

    /// <summary>
    /// Read-only: there is no setter, and GetStaticAllItemsCalculator below computes a list of the
    /// same type from this node through ModelNavigationItemsDomainLogic.
    /// </summary>
    public IModelList<IModelNavigationItem> AllItems {
        get { return GetValue<IModelList<IModelNavigationItem>>("AllItems"); }
    }

    /// <summary>
    /// Settable, yet a calculator for the same name also exists below, so a value can come either
    /// from SetValue or from ModelNavigationItemsDomainLogic.Get_StartupNavigationItem.
    /// </summary>
    [Category("Behavior")]
    public IModelNavigationItem StartupNavigationItem {
        get { return GetValue<IModelNavigationItem>("StartupNavigationItem"); }
        set { SetValue("StartupNavigationItem", value); }
    }

    /// <summary>
    /// Image name shown with the image gallery editor from the constants above; it is stored as a
    /// plain string, so nothing here checks that the named image exists.
    /// </summary>
    [Category("Appearance")]
    [Editor(ImageEditor, UITypeEditorName)]
    public string DefaultParentImageName {
        get { return GetValue<string>("DefaultParentImageName"); }
        set { SetValue("DefaultParentImageName", value); }
    }

    [Category("Appearance")]
    [Editor(ImageEditor, UITypeEditorName)]
    public string DefaultLeafImageName {
        get { return GetValue<string>("DefaultLeafImageName"); }
        set { SetValue("DefaultLeafImageName", value); }
    }

    /// <summary>
    /// DefaultValue tells the property grid and serializer that NavBar is the default; a value
    /// equal to it shows as not changed.
    /// </summary>
    [DefaultValue(NavigationStyle.NavBar)]
    [Category("Appearance")]
    public NavigationStyle NavigationStyle {
        get { return GetValue<NavigationStyle>("NavigationStyle"); }
        set { SetValue("NavigationStyle", value); }
    }

    /// <summary>
    /// Category and DefaultValue work as on NavigationStyle: LargeIcons is the value treated as
    /// unchanged.
    /// </summary>
    [Category("Appearance")]
    [DefaultValue(ItemsDisplayStyle.LargeIcons)]
    public ItemsDisplayStyle DefaultChildItemsDisplayStyle {
        get { return GetValue<ItemsDisplayStyle>("DefaultChildItemsDisplayStyle"); }
        set { SetValue("DefaultChildItemsDisplayStyle", value); }
    }

    /// <summary>
    /// DXDescription points at a resource key in reports-interface form ("type,member"), which ties
    /// this member to IModelNavigationItemsForReports.
    /// </summary>
    [DXDescription("DevExpress.ExpressApp.Reports.IModelNavigationItemsForReports,GenerateRelatedReportsGroup")]
    [Category("Behavior")]
    public bool GenerateRelatedReportsGroup {
        get { return GetValue<bool>("GenerateRelatedReportsGroup"); }
        set { SetValue("GenerateRelatedReportsGroup", value); }
    }

    /// <summary>
    /// Localizable lets the caption vary per language in the model; no default is declared here, so
    /// an unset caption reads whatever GetValue yields for the slot.
    /// </summary>
    [Localizable(true)]
    [DXDescription("DevExpress.ExpressApp.Reports.IModelNavigationItemsForReports,RelatedReportsGroupCaption")]
    public string RelatedReportsGroupCaption {
        get { return GetValue<string>("RelatedReportsGroupCaption"); }
        set { SetValue("RelatedReportsGroupCaption", value); }
    }

    /// <summary>
    /// The analysis members have no DXDescription, unlike the reports pair above; they carry only
    /// Category and Localizable.
    /// </summary>
    [Category("Behavior")]
    public bool GenerateRelatedAnalysisGroup {
        get { return GetValue<bool>("GenerateRelatedAnalysisGroup"); }
        set { SetValue("GenerateRelatedAnalysisGroup", value); }
    }

    [Localizable(true)]
    public string RelatedAnalysisGroupCaption {
        get { return GetValue<string>("RelatedAnalysisGroupCaption"); }
        set { SetValue("RelatedAnalysisGroupCaption", value); }
    }

    [Category("Behavior")]
    public bool GenerateRelatedViewVariantsGroup {
        get { return GetValue<bool>("GenerateRelatedViewVariantsGroup"); }
        set { SetValue("GenerateRelatedViewVariantsGroup", value); }
    }

    /// <summary>
    /// Unlike the reports and analysis captions, this one declares a default caption string.
    /// </summary>
    [Localizable(true)]
    [DefaultValue("View Variants")]
    public string RelatedViewVariantsGroupCaption {
        get { return GetValue<string>("RelatedViewVariantsGroupCaption"); }
        set { SetValue("RelatedViewVariantsGroupCaption", value); }
    }

    /// <summary>
    /// Factory for this class, with the same shape as ModelCreatableItems_CreateNode.
    /// </summary>
    public static ModelNode ModelRootNavigationItems_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRootNavigationItems(nodeInfo, nodeId);
    }

    /// <summary>
    /// Computes the full navigation item list by handing this node to the domain logic; the node
    /// itself holds no cached list.
    /// </summary>
    public IModelList<IModelNavigationItem> GetAllItemsCalculator() {
        return ModelNavigationItemsDomainLogic.Get_AllItems(this);
    }

    /// <summary>
    /// Static entry point that takes only a ModelNode; the cast throws InvalidCastException for any
    /// node that is not a ModelRootNavigationItems.
    /// </summary>
    public static object GetStaticAllItemsCalculator(ModelNode node) {
        return ((ModelRootNavigationItems)node).GetAllItemsCalculator();
    }

    /// <summary>
    /// Computes the startup item from this node via the domain logic rather than from the stored
    /// slot.
    /// </summary>
    public IModelNavigationItem GetStartupNavigationItemCalculator() {
        return ModelNavigationItemsDomainLogic.Get_StartupNavigationItem(this);
    }

    /// <summary>
    /// Static wrapper with the same cast rule as GetStaticAllItemsCalculator.
    /// </summary>
    public static object GetStaticStartupNavigationItemCalculator(ModelNode node) {
        return ((ModelRootNavigationItems)node).GetStartupNavigationItemCalculator();
    }
}

/// <summary>
/// Application root node that also implements the dashboard, model-editor, validation, module,
/// adapter-context, additional-view-controls, creatable-items and navigation interfaces, so all
/// their members live on one node. ModelApplicationModelAdapterContexts below exposes the same
/// members with the interfaces listed in another order.
/// </summary>
public class ModelApplicationDashboardModule : ModelNode, IModelApplicationDashboardModule, IModelApplicationModelEditor, IModelApplicationValidation, IModelTypesInfoProvider, IModelApplicationModule, IModelApplicationReadonlyParameters, IModelApplicationListViews, IModelApplicationModelAdapterContexts, IModelApplication, IModelApplicationAdditionalViewControls, IModelApplicationCreatableItems, IModelApplicationNavigationItems {
    /// <summary>
    /// Same editor strings as in ModelRootNavigationItems; used by the Logo property.
    /// </summary>
    private const string ImageEditor = "DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a";
    private const string UITypeEditorName = "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

    public ModelApplicationDashboardModule(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Child node for dashboard settings, read through the indexer like the other child-node
    /// properties here.
    /// </summary>
    public IModelDashboardModule DashboardModule {
        get { return (IModelDashboardModule)base["DashboardModule"]; }
    }

    [Localizable(true)]
    public string Title {
        get { return GetValue<string>("Title"); }
        set { SetValue("Title", value); }
    }

    [Localizable(true)]
    public string Company {
        get { return GetValue<string>("Company"); }
        set { SetValue("Company", value); }
    }

    [Localizable(true)]
    public string Copyright {
        get { return GetValue<string>("Copyright"); }
        set { SetValue("Copyright", value); }
    }

    [Editor(ImageEditor, UITypeEditorName)]
    public string Logo {
        get { return GetValue<string>("Logo"); }
        set { SetValue("Logo", value); }
    }

    [Localizable(true)]
    public string Description {
        get { return GetValue<string>("Description"); }
        set { SetValue("Description", value); }
    }

    [Localizable(true)]
    public string VersionFormat {
        get { return GetValue<string>("VersionFormat"); }
        set { SetValue("VersionFormat", value); }
    }

    /// <summary>
    /// The declared default is the literal text "(User language)", not an empty or null value.
    /// </summary>
    [DefaultValue("(User language)")]
    public string PreferredLanguage {
        get { return GetValue<string>("PreferredLanguage"); }
        set { SetValue("PreferredLanguage", value); }
    }

    [DefaultValue("Protected Content")]
    [Localizable(true)]
    public string ProtectedContentText {
        get { return GetValue<string>("ProtectedContentText"); }
        set { SetValue("ProtectedContentText", value); }
    }

    [DefaultValue("{0:ProductName}<br>{0:Version}<br>{0:Copyright}<br>{0:Description}")]
    [Localizable(true)]
    public string AboutInfoString {
        get { return GetValue<string>("AboutInfoString"); }
        set { SetValue("AboutInfoString", value); }
    }

    /// <summary>
    /// Options through ViewItems are child nodes: read-only properties that cast the indexer result
    /// to their interface.
    /// </summary>
    public IModelOptions Options {
        get { return (IModelOptions)base["Options"]; }
    }

    public IModelLocalization Localization {
        get { return (IModelLocalization)base["Localization"]; }
    }

    public IModelBOModel BOModel {
        get { return (IModelBOModel)base["BOModel"]; }
    }

    public IModelSchemaModules SchemaModules {
        get { return (IModelSchemaModules)base["SchemaModules"]; }
    }

    public IModelImageSources ImageSources {
        get { return (IModelImageSources)base["ImageSources"]; }
    }

    public IModelTemplates Templates {
        get { return (IModelTemplates)base["Templates"]; }
    }

    public IModelActionDesign ActionDesign {
        get { return (IModelActionDesign)base["ActionDesign"]; }
    }

    public IModelViews Views {
        get { return (IModelViews)base["Views"]; }
    }

    public IModelRegisteredViewItems ViewItems {
        get { return (IModelRegisteredViewItems)base["ViewItems"]; }
    }

    [Localizable(true)]
    public string Subtitle {
        get { return GetValue<string>("Subtitle"); }
        set { SetValue("Subtitle", value); }
    }

    [Localizable(true)]
    public string WebSite {
        get { return GetValue<string>("WebSite"); }
        set { SetValue("WebSite", value); }
    }

    public IModelModelEditorSettings ModelEditorSettings {
        get { return (IModelModelEditorSettings)base["ModelEditorSettings"]; }
    }

    public IModelValidation Validation {
        get { return (IModelValidation)base["Validation"]; }
    }

    /// <summary>
    /// Settable, but GetStaticTypesInfoCalculator below also supplies a value for this name through
    /// TypesInfoProviderDomainLogic.
    /// </summary>
    public ITypesInfo TypesInfo {
        get { return GetValue<ITypesInfo>("TypesInfo"); }
        set { SetValue("TypesInfo", value); }
    }

    public IModelModules ModulesList {
        get { return (IModelModules)base["ModulesList"]; }
    }

    public IModelReadOnlyParameters ReadOnlyParameters {
        get { return (IModelReadOnlyParameters)base["ReadOnlyParameters"]; }
    }

    /// <summary>
    /// Read-only list; GetStaticListViewsCalculator below builds a list of the same type from this
    /// node.
    /// </summary>
    public IModelList<IModelListView> ListViews {
        get { return GetValue<IModelList<IModelListView>>("ListViews"); }
    }

    public IModelModelAdapterContexts ModelAdapterContexts {
        get { return (IModelModelAdapterContexts)base["ModelAdapterContexts"]; }
    }

    [Description("Provides access to the AdditionalViewControls node.")]
    public IModelLogicAdditionalViewControls AdditionalViewControls {
        get { return (IModelLogicAdditionalViewControls)base["AdditionalViewControls"]; }
    }

    public IModelCreatableItems CreatableItems {
        get { return (IModelCreatableItems)base["CreatableItems"]; }
    }

    public IModelRootNavigationItems NavigationItems {
        get { return (IModelRootNavigationItems)base["NavigationItems"]; }
    }

    /// <summary>
    /// Factory for the dashboard application node.
    /// </summary>
    public static ModelNode ModelApplicationDashboardModule_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelApplicationDashboardModule(nodeInfo, nodeId);
    }

    /// <summary>
    /// Delegates to TypesInfoProviderDomainLogic, passing this node so the helper can read the
    /// node's own data.
    /// </summary>
    public ITypesInfo GetTypesInfoCalculator() {
        return TypesInfoProviderDomainLogic.Get_TypesInfo(this);
    }

    /// <summary>
    /// Static wrapper; casting to ModelApplicationDashboardModule means it throws on a
    /// ModelApplicationModelAdapterContexts node, even though that class has the same calculator.
    /// </summary>
    public static object GetStaticTypesInfoCalculator(ModelNode node) {
        return ((ModelApplicationDashboardModule)node).GetTypesInfoCalculator();
    }

    /// <summary>
    /// Builds the list view list from this node through ModelApplicationListViewsDomainLogic on
    /// each call.
    /// </summary>
    public IModelList<IModelListView> GetListViewsCalculator() {
        return ModelApplicationListViewsDomainLogic.Get_ListViews(this);
    }

    /// <summary>
    /// Static wrapper with the same cast rule as GetStaticTypesInfoCalculator.
    /// </summary>
    public static object GetStaticListViewsCalculator(ModelNode node) {
        return ((ModelApplicationDashboardModule)node).GetListViewsCalculator();
    }
}

/// <summary>
/// Second application root node with the same property set as ModelApplicationDashboardModule; the
/// two classes share no base beyond ModelNode, so a change to one member needs the same change in
/// the other.
/// </summary>
public class ModelApplicationModelAdapterContexts : ModelNode, IModelApplicationModelAdapterContexts, IModelApplicationModelEditor, IModelApplicationValidation, IModelTypesInfoProvider, IModelApplicationModule, IModelApplicationReadonlyParameters, IModelApplicationListViews, IModelApplicationAdditionalViewControls, IModelApplicationDashboardModule, IModelApplication, IModelApplicationCreatableItems, IModelApplicationNavigationItems {
    /// <summary>
    /// Same editor strings again; the constants are private to each class, so they are repeated
    /// rather than shared.
    /// </summary>
    private const string ImageEditor = "DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a";
    private const string UITypeEditorName = "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";

    public ModelApplicationModelAdapterContexts(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Same child slot as ModelAdapterContexts on the dashboard class, placed first here.
    /// </summary>
    public IModelModelAdapterContexts ModelAdapterContexts {
        get { return (IModelModelAdapterContexts)base["ModelAdapterContexts"]; }
    }

    [Localizable(true)]
    public string Title {
        get { return GetValue<string>("Title"); }
        set { SetValue("Title", value); }
    }

    [Localizable(true)]
    public string Company {
        get { return GetValue<string>("Company"); }
        set { SetValue("Company", value); }
    }

    [Localizable(true)]
    public string Copyright {
        get { return GetValue<string>("Copyright"); }
        set { SetValue("Copyright", value); }
    }

    [Editor(ImageEditor, UITypeEditorName)]
    public string Logo {
        get { return GetValue<string>("Logo"); }
        set { SetValue("Logo", value); }
    }

    [Localizable(true)]
    public string Description {
        get { return GetValue<string>("Description"); }
        set { SetValue("Description", value); }
    }

    [Localizable(true)]
    public string VersionFormat {
        get { return GetValue<string>("VersionFormat"); }
        set { SetValue("VersionFormat", value); }
    }

    [DefaultValue("(User language)")]
    public string PreferredLanguage {
        get { return GetValue<string>("PreferredLanguage"); }
        set { SetValue("PreferredLanguage", value); }
    }

    /// <summary>
    /// The same defaults as on the dashboard class, with the attributes in a different order;
    /// attribute order has no effect.
    /// </summary>
    [Localizable(true)]
    [DefaultValue("Protected Content")]
    public string ProtectedContentText {
        get { return GetValue<string>("ProtectedContentText"); }
        set { SetValue("ProtectedContentText", value); }
    }

    [DefaultValue("{0:ProductName}<br>{0:Version}<br>{0:Copyright}<br>{0:Description}")]
    [Localizable(true)]
    public string AboutInfoString {
        get { return GetValue<string>("AboutInfoString"); }
        set { SetValue("AboutInfoString", value); }
    }

    public IModelOptions Options {
        get { return (IModelOptions)base["Options"]; }
    }

    public IModelLocalization Localization {
        get { return (IModelLocalization)base["Localization"]; }
    }

    public IModelBOModel BOModel {
        get { return (IModelBOModel)base["BOModel"]; }
    }

    public IModelSchemaModules SchemaModules {
        get { return (IModelSchemaModules)base["SchemaModules"]; }
    }

    public IModelImageSources ImageSources {
        get { return (IModelImageSources)base["ImageSources"]; }
    }

    public IModelTemplates Templates {
        get { return (IModelTemplates)base["Templates"]; }
    }

    public IModelActionDesign ActionDesign {
        get { return (IModelActionDesign)base["ActionDesign"]; }
    }

    public IModelViews Views {
        get { return (IModelViews)base["Views"]; }
    }

    public IModelRegisteredViewItems ViewItems {
        get { return (IModelRegisteredViewItems)base["ViewItems"]; }
    }

    [Localizable(true)]
    public string Subtitle {
        get { return GetValue<string>("Subtitle"); }
        set { SetValue("Subtitle", value); }
    }

    [Localizable(true)]
    public string WebSite {
        get { return GetValue<string>("WebSite"); }
        set { SetValue("WebSite", value); }
    }

    public IModelModelEditorSettings ModelEditorSettings {
        get { return (IModelModelEditorSettings)base["ModelEditorSettings"]; }
    }

    public IModelValidation Validation {
        get { return (IModelValidation)base["Validation"]; }
    }

    public ITypesInfo TypesInfo {
        get { return GetValue<ITypesInfo>("TypesInfo"); }
        set { SetValue("TypesInfo", value); }
    }

    public IModelModules ModulesList {
        get { return (IModelModules)base["ModulesList"]; }
    }

    public IModelReadOnlyParameters ReadOnlyParameters {
        get { return (IModelReadOnlyParameters)base["ReadOnlyParameters"]; }
    }

    /// <summary>
    /// Read-only list backed by GetStaticListViewsCalculator in this class.
    /// </summary>
    public IModelList<IModelListView> ListViews {
        get { return GetValue<IModelList<IModelListView>>("ListViews"); }
    }

    [Description("Provides access to the AdditionalViewControls node.")]
    public IModelLogicAdditionalViewControls AdditionalViewControls {
        get { return (IModelLogicAdditionalViewControls)base["AdditionalViewControls"]; }
    }

    /// <summary>
    /// Dashboard child node, exposed here because this class also implements
    /// IModelApplicationDashboardModule.
    /// </summary>
    public IModelDashboardModule DashboardModule {
        get { return (IModelDashboardModule)base["DashboardModule"]; }
    }

    public IModelCreatableItems CreatableItems {
        get { return (IModelCreatableItems)base["CreatableItems"]; }
    }

    public IModelRootNavigationItems NavigationItems {
        get { return (IModelRootNavigationItems)base["NavigationItems"]; }
    }

    /// <summary>
    /// Factory for the adapter-contexts application node.
    /// </summary>
    public static ModelNode ModelApplicationModelAdapterContexts_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelApplicationModelAdapterContexts(nodeInfo, nodeId);
    }

    /// <summary>
    /// Same delegation as the dashboard class; the helper receives this node.
    /// </summary>
    public ITypesInfo GetTypesInfoCalculator() {
        return TypesInfoProviderDomainLogic.Get_TypesInfo(this);
    }

    /// <summary>
    /// The cast targets this class, so each static calculator accepts only nodes of its own class.
    /// </summary>
    public static object GetStaticTypesInfoCalculator(ModelNode node) {
        return ((ModelApplicationModelAdapterContexts)node).GetTypesInfoCalculator();
    }

    /// <summary>
    /// Builds the list view list on each call through the same domain logic as the dashboard class.
    /// </summary>
    public IModelList<IModelListView> GetListViewsCalculator() {
        return ModelApplicationListViewsDomainLogic.Get_ListViews(this);
    }

    /// <summary>
    /// Static wrapper; throws InvalidCastException for nodes of any other class.
    /// </summary>
    public static object GetStaticListViewsCalculator(ModelNode node) {
        return ((ModelApplicationModelAdapterContexts)node).GetListViewsCalculator();
    }
}
