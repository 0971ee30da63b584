/*
 * Represents the application root node of the settings model. Plain settings such as title,
 * company, logo and language are read and written by name through the base node's GetValue and
 * SetValue. Each child section, such as views, validation, navigation or the dashboard module, is
 * fetched from the node indexer by name and cast to its interface. A static factory builds the
 * node from its node info and id. Types info and list views come from static helper methods, each
 * exposed both as an instance method and as a static wrapper that takes a base node.
 */
namespace Test.Win.Module.ModelAssembly{
    
    using DevExpress.ExpressApp.Win.SystemModule;
    using Vallera.ExpressApp.Dashboard.Filter;
    
    
    /// <summary>
    /// One class meets every listed interface, and each member works by looking up a key string
    /// that equals its own property name, so a property and its key must be renamed together.
    /// </summary>
    public class ModelApplication : DevExpress.ExpressApp.Model.Core.ModelApplicationBase, DevExpress.ExpressApp.Win.SystemModule.IModelApplicationModelEditor, DevExpress.ExpressApp.Validation.IModelApplicationValidation, Vallera.Persistent.Base.General.IModelTypesInfoProvider, Vallera.Persistent.Base.General.Model.IModelApplicationModule, Vallera.Persistent.Base.General.Model.IModelApplicationReadonlyParameters, Vallera.Persistent.Base.General.Model.IModelApplicationListViews, Vallera.Persistent.Base.ModelAdapter.IModelApplicationModelAdapterContexts, Vallera.ExpressApp.AdditionalViewControlsProvider.Model.IModelApplicationAdditionalViewControls, IModelApplicationDashboardModule, DevExpress.ExpressApp.Model.IModelApplication, DevExpress.ExpressApp.SystemModule.IModelApplicationCreatableItems, DevExpress.ExpressApp.SystemModule.IModelApplicationNavigationItems, DevExpress.ExpressApp.Model.IModelNode {
        
        private Vallera.Persistent.Base.General.TypesInfoProviderDomainLogic logic_Vallera_Persistent_Base_General_TypesInfoProviderDomainLogic = new Vallera.Persistent.Base.General.TypesInfoProviderDomainLogic();
        
        private Vallera.Persistent.Base.General.Model.ModelApplicationListViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelApplicationListViewsDomainLogic = new Vallera.Persistent.Base.General.Model.ModelApplicationListViewsDomainLogic();
        
        /// <summary>
        /// Holds no state of its own; both arguments go straight to the base node, which stores
        /// every value this class reads or writes.
        /// </summary>
        public ModelApplication(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Marked localizable, so the title can carry a different value per language; the same
        /// holds for the other string settings with this attribute.
        /// </summary>
        [System.ComponentModel.LocalizableAttribute(true)]
        public string Title {
            get { return GetValue<string>("Title"); }
            set { SetValue<string>("Title", value); }
        }
        
        [System.ComponentModel.LocalizableAttribute(true)]
        public string Company {
            get { return GetValue<string>("Company"); }
            set { SetValue<string>("Company", value); }
        }
        
        [System.ComponentModel.LocalizableAttribute(true)]
        public string Copyright {
            get { return GetValue<string>("Copyright"); }
            set { SetValue<string>("Copyright", value); }
        }
        
        /// <summary>
        /// The attribute names an image-gallery control as the design-time editor for this string,
        /// while at run time the value is still just the string stored under "Logo".
        /// </summary>
        [System.ComponentModel.EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string Logo {
            get { return GetValue<string>("Logo"); }
            set { SetValue<string>("Logo", value); }
        }
        
        [System.ComponentModel.LocalizableAttribute(true)]
        public string Description {
            get { return GetValue<string>("Description"); }
            set { SetValue<string>("Description", value); }
        }
        
        [System.ComponentModel.LocalizableAttribute(true)]
        public string VersionFormat {
            get { return GetValue<string>("VersionFormat"); }
            set { SetValue<string>("VersionFormat", value); }
        }
        
        /// <summary>
        /// The default text is only metadata for designers and serializers; the getter returns
        /// whatever GetValue yields for the key.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("(User language)")]
        public string PreferredLanguage {
            get { return GetValue<string>("PreferredLanguage"); }
            set { SetValue<string>("PreferredLanguage", value); }
        }
        
        /// <summary>
        /// Both localizable and defaulted, so each language can replace the "Protected Content"
        /// text.
        /// </summary>
        [System.ComponentModel.LocalizableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute("Protected Content")]
        public string ProtectedContentText {
            get { return GetValue<string>("ProtectedContentText"); }
            set { SetValue<string>("ProtectedContentText", value); }
        }
        
        [System.ComponentModel.DefaultValueAttribute("{0:ProductName}<br>{0:Version}<br>{0:Copyright}<br>{0:Description}")]
        [System.ComponentModel.LocalizableAttribute(true)]
        public string AboutInfoString {
            get { return GetValue<string>("AboutInfoString"); }
            set { SetValue<string>("AboutInfoString", value); }
        }
        
        /// <summary>
        /// Child sections have only getters; the node indexer supplies the node under the key and
        /// the cast gives it the expected interface. A node of another type under that key would
        /// throw InvalidCastException here.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelOptions Options {
            get { return (DevExpress.ExpressApp.Model.IModelOptions)this["Options"]; }
        }
        
        public DevExpress.ExpressApp.Model.IModelLocalization Localization {
            get { return (DevExpress.ExpressApp.Model.IModelLocalization)this["Localization"]; }
        }
        
        public DevExpress.ExpressApp.Model.IModelBOModel BOModel {
            get { return (DevExpress.ExpressApp.Model.IModelBOModel)this["BOModel"]; }
        }
        
        public DevExpress.ExpressApp.Model.IModelSchemaModules SchemaModules {
            get { return (DevExpress.ExpressApp.Model.IModelSchemaModules)this["SchemaModules"]; }
        }
        
        public DevExpress.ExpressApp.Model.IModelImageSources ImageSources {
            get { return (DevExpress.ExpressApp.Model.IModelImageSources)this["ImageSources"]; }
        }
        
        public DevExpress.ExpressApp.Model.IModelTemplates Templates {
            get { return (DevExpress.ExpressApp.Model.IModelTemplates)this["Templates"]; }
        }
        
        public DevExpress.ExpressApp.Model.IModelActionDesign ActionDesign {
            get { return (DevExpress.ExpressApp.Model.IModelActionDesign)this["ActionDesign"]; }
        }
        
        public DevExpress.ExpressApp.Model.IModelViews Views {
            get { return (DevExpress.ExpressApp.Model.IModelViews)this["Views"]; }
        }
        
        public DevExpress.ExpressApp.Editors.IModelRegisteredViewItems ViewItems {
            get { return (DevExpress.ExpressApp.Editors.IModelRegisteredViewItems)this["ViewItems"]; }
        }
        
        [System.ComponentModel.LocalizableAttribute(true)]
        public string Subtitle {
            get { return GetValue<string>("Subtitle"); }
            set { SetValue<string>("Subtitle", value); }
        }
        
        [System.ComponentModel.LocalizableAttribute(true)]
        public string WebSite {
            get { return GetValue<string>("WebSite"); }
            set { SetValue<string>("WebSite", value); }
        }
        
        public DevExpress.ExpressApp.Win.SystemModule.IModelModelEditorSettings ModelEditorSettings {
            get { return (DevExpress.ExpressApp.Win.SystemModule.IModelModelEditorSettings)this["ModelEditorSettings"]; }
        }
        
        public DevExpress.ExpressApp.Validation.IModelValidation Validation {
            get { return (DevExpress.ExpressApp.Validation.IModelValidation)this["Validation"]; }
        }
        
        /// <summary>
        /// Unlike the child sections, types info is stored as a plain value under "TypesInfo", so
        /// it can be replaced through the setter.
        /// </summary>
        public DevExpress.ExpressApp.DC.ITypesInfo TypesInfo {
            get { return GetValue<DevExpress.ExpressApp.DC.ITypesInfo>("TypesInfo"); }
            set { SetValue<DevExpress.ExpressApp.DC.ITypesInfo>("TypesInfo", value); }
        }
        
        public Vallera.Persistent.Base.General.Model.IModelModules ModulesList {
            get { return (Vallera.Persistent.Base.General.Model.IModelModules)this["ModulesList"]; }
        }
        
        public Vallera.Persistent.Base.General.Model.IModelReadOnlyParameters ReadOnlyParameters {
            get { return (Vallera.Persistent.Base.General.Model.IModelReadOnlyParameters)this["ReadOnlyParameters"]; }
        }
        
        /// <summary>
        /// Read through GetValue with no setter, so the list of list views cannot be assigned
        /// through this property.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> ListViews {
            get { return GetValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView>>("ListViews"); }
        }
        
        public Vallera.Persistent.Base.ModelAdapter.IModelModelAdapterContexts ModelAdapterContexts {
            get { return (Vallera.Persistent.Base.ModelAdapter.IModelModelAdapterContexts)this["ModelAdapterContexts"]; }
        }
        
        /// <summary>
        /// The description text is shown for this node in designers; the getter follows the same
        /// indexer-and-cast pattern as the other child sections.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Provides access to the AdditionalViewControls node.")]
        public Vallera.ExpressApp.AdditionalViewControlsProvider.Model.IModelLogicAdditionalViewControls AdditionalViewControls {
            get { return (Vallera.ExpressApp.AdditionalViewControlsProvider.Model.IModelLogicAdditionalViewControls)this["AdditionalViewControls"]; }
        }
        
        /// <summary>
        /// Returns the dashboard module section, which uses the unqualified IModelDashboardModule
        /// type from this namespace's imports.
        /// </summary>
        public IModelDashboardModule DashboardModule {
            get { return (IModelDashboardModule)this["DashboardModule"]; }
        }
        
        public DevExpress.ExpressApp.SystemModule.IModelCreatableItems CreatableItems {
            get { return (DevExpress.ExpressApp.SystemModule.IModelCreatableItems)this["CreatableItems"]; }
        }
        
        public DevExpress.ExpressApp.SystemModule.IModelRootNavigationItems NavigationItems {
            get { return (DevExpress.ExpressApp.SystemModule.IModelRootNavigationItems)this["NavigationItems"]; }
        }
        
        /// <summary>
        /// Static factory whose parameters match the constructor, so a caller holding only node
        /// info and an id can create this node type; it returns the node typed as the base
        /// ModelNode.
        /// </summary>
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelApplication_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelApplication(nodeInfo, nodeId);
        }
        
        /// <summary>
        /// Passes this node to the shared static Get_TypesInfo helper and returns its result
        /// unchanged; neither of the instance fields is used on this path.
        /// </summary>
        public DevExpress.ExpressApp.DC.ITypesInfo GetTypesInfoCalculator() {
            return Vallera.Persistent.Base.General.TypesInfoProviderDomainLogic.Get_TypesInfo(this);
        }
        
        /// <summary>
        /// Static wrapper for callers that hold only a base ModelNode. The cast throws
        /// InvalidCastException if the node is not a ModelApplication, and the result is returned
        /// as object.
        /// </summary>
        public static object GetStaticTypesInfoCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelApplication)node).GetTypesInfoCalculator();
        }
        
        /// <summary>
        /// Passes this node to the shared static Get_ListViews helper, so the list's contents
        /// depend entirely on that helper.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> GetListViewsCalculator() {
            return Vallera.Persistent.Base.General.Model.ModelApplicationListViewsDomainLogic.Get_ListViews(this);
        }
        
        /// <summary>
        /// Same wrapper pattern as the types-info one: it casts the node to this class, which fails
        /// for any other node type, and returns the list as object.
        /// </summary>
        public static object GetStaticListViewsCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            return ((ModelApplication)node).GetListViewsCalculator();
        }
    }
}
