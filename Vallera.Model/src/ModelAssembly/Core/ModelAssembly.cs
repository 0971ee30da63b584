/*
 * Model nodes for choice-action items, "new object" items, list-view filter items and navigation
 * items, plus a list node that holds navigation items. Each node is built through its static
 * CreateNode factory and reads and writes its settings through ModelNode's GetValue and SetValue,
 * keyed by a string that matches the property name. Calculator methods derive fallback values by
 * handing the node to static logic classes. Their static twins take a plain ModelNode and cast it
 * to the concrete class, so any caller can reach them by node alone. Child collections are fetched
 * through the node indexer by name.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates.ActionContainers;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using Vallera.Persistent.Base.General.Model;
// ReSharper disable once CheckNamespace
namespace ModelAssembly.Core {
    /// <summary>
    /// Choice-action item that can hold nested choice items. Caption and ImageName fall back to the
    /// navigation-item logic through its calculators, and the same logic is reused by
    /// ModelBaseChoiceActionItem and ModelListViewFilterItem.
    /// </summary>
    public class ModelChoiceActionItem : ModelNode, DevExpress.ExpressApp.Model.IModelChoiceActionItem {
        
        private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
        
        /// <summary>
        /// Both arguments go unchanged to ModelNode. Any setup a subclass needs must come after
        /// this call, because the base needs nodeInfo to resolve property values.
        /// </summary>
        public ModelChoiceActionItem(ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Factory with a uniform (ModelNodeInfo, string) signature. It returns the base ModelNode
        /// type, so one delegate shape fits every node class here.
        /// </summary>
        public static ModelNode ModelChoiceActionItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelChoiceActionItem(nodeInfo, nodeId);
        }
        
        /// <summary>
        /// No setter: the child list is looked up by the name "ChoiceActionItems" on each read. A
        /// null result casts to null, but a child of another type makes the explicit cast throw
        /// InvalidCastException.
        /// </summary>
        public IModelChoiceActionItems ChoiceActionItems {
            get {
                return ((IModelChoiceActionItems)(this["ChoiceActionItems"]));
            }
        }
        
        [Localizable(true)]
        public string Caption {
            get {
                // The key string must match the property name exactly. A typo reads and writes a
                // different slot and silently returns a default instead of failing.
                return this.GetValue<string>("Caption");
            }
            set {
                // Writing through SetValue stores the value on this node. Later GetValue calls
                // then return it instead of any calculated fallback.
                this.SetValue<string>("Caption", value);
            }
        }
        
        /// <summary>
        /// Only the designer looks at this attribute, to show an image picker. It has no effect at
        /// runtime or on what GetValue returns.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Category("Appearance")]
        public string ImageName {
            get {
                return this.GetValue<string>("ImageName");
            }
            set {
                this.SetValue<string>("ImageName", value);
            }
        }
        
        /// <summary>
        /// The shortcut stays a raw string with no parsing or checking here. Any format rules
        /// belong to whoever reads the value.
        /// </summary>
        public string Shortcut {
            get {
                return this.GetValue<string>("Shortcut");
            }
            set {
                this.SetValue<string>("Shortcut", value);
            }
        }
        
        /// <summary>
        /// DefaultValue("") lets property tools treat an empty tooltip as unchanged. The getter
        /// does not use the attribute.
        /// </summary>
        [Localizable(true)]
        [DefaultValue("")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ToolTip {
            get {
                return this.GetValue<string>("ToolTip");
            }
            set {
                this.SetValue<string>("ToolTip", value);
            }
        }
        
        /// <summary>
        /// The derived caption comes from ModelNavigationItemDomainLogic.Get_Caption with this node
        /// as input. The result depends on that shared logic, not on code in this class.
        /// </summary>
        public string GetCaptionCalculator() {
            return ModelNavigationItemDomainLogic.Get_Caption(this);
        }
        
        /// <summary>
        /// The node is cast without a check, so passing any other ModelNode subclass throws
        /// InvalidCastException before the calculator runs. The string result is boxed as object.
        /// </summary>
        public static object GetStaticCaptionCalculator(ModelNode node) {
            return ((ModelChoiceActionItem)(node)).GetCaptionCalculator();
        }
        
        /// <summary>
        /// Image name fallback delegates to the same shared navigation-item logic used for the
        /// caption.
        /// </summary>
        public string GetImageNameCalculator() {
            return ModelNavigationItemDomainLogic.Get_ImageName(this);
        }
        
        public static object GetStaticImageNameCalculator(ModelNode node) {
            return ((ModelChoiceActionItem)(node)).GetImageNameCalculator();
        }
        
        /// <summary>
        /// Explicit interface member, so it can only be reached through an
        /// IModelBaseChoiceActionItem reference. Reads and writes go straight to ModelNode.Id, so
        /// the interface and the node always report the same identifier.
        /// </summary>
        string DevExpress.ExpressApp.Model.IModelBaseChoiceActionItem.Id {
            get {
                return base.Id;
            }
            set {
                base.Id = value;
            }
        }
    }
    
    /// <summary>
    /// Flat choice item with caption, image, shortcut and tooltip but no child collection. Its
    /// calculators are the same as ModelChoiceActionItem's.
    /// </summary>
    public class ModelBaseChoiceActionItem : ModelNode, DevExpress.ExpressApp.Model.IModelBaseChoiceActionItem {
        
        private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
        
        /// <summary>
        /// Passes node metadata and identifier straight to ModelNode. Nothing else is set up here.
        /// </summary>
        public ModelBaseChoiceActionItem(ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Uniform factory returning ModelNode so the node can be created without knowing the
        /// concrete class.
        /// </summary>
        public static ModelNode ModelBaseChoiceActionItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelBaseChoiceActionItem(nodeInfo, nodeId);
        }
        
        [Localizable(true)]
        public string Caption {
            get {
                // Stored under "Caption". When nothing is stored, the value may come from
                // GetCaptionCalculator below.
                return this.GetValue<string>("Caption");
            }
            set {
                this.SetValue<string>("Caption", value);
            }
        }
        
        [Category("Appearance")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ImageName {
            get {
                return this.GetValue<string>("ImageName");
            }
            set {
                this.SetValue<string>("ImageName", value);
            }
        }
        
        /// <summary>
        /// Kept as an unvalidated string, the same as on the other item classes.
        /// </summary>
        public string Shortcut {
            get {
                return this.GetValue<string>("Shortcut");
            }
            set {
                this.SetValue<string>("Shortcut", value);
            }
        }
        
        [DefaultValue("")]
        [Localizable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ToolTip {
            get {
                return this.GetValue<string>("ToolTip");
            }
            set {
                this.SetValue<string>("ToolTip", value);
            }
        }
        
        /// <summary>
        /// Passes this node to ModelNavigationItemDomainLogic.Get_Caption. Changing that shared
        /// method changes the captions of every class here that calls it.
        /// </summary>
        public string GetCaptionCalculator() {
            return ModelNavigationItemDomainLogic.Get_Caption(this);
        }
        
        /// <summary>
        /// Unchecked cast: it works only for ModelBaseChoiceActionItem instances and throws
        /// InvalidCastException for anything else.
        /// </summary>
        public static object GetStaticCaptionCalculator(ModelNode node) {
            return ((ModelBaseChoiceActionItem)(node)).GetCaptionCalculator();
        }
        
        public string GetImageNameCalculator() {
            return ModelNavigationItemDomainLogic.Get_ImageName(this);
        }
        
        public static object GetStaticImageNameCalculator(ModelNode node) {
            return ((ModelBaseChoiceActionItem)(node)).GetImageNameCalculator();
        }
        
        /// <summary>
        /// Explicit Id forwards both ways to ModelNode.Id, keeping one identifier per node.
        /// </summary>
        string DevExpress.ExpressApp.Model.IModelBaseChoiceActionItem.Id {
            get {
                return base.Id;
            }
            set {
                base.Id = value;
            }
        }
    }
    
    /// <summary>
    /// Item offered for creating new objects. Unlike the other classes, its ModelClass setter and
    /// its caption and image calculators go through ModelCreatableItemLogic.
    /// </summary>
    public class ModelCreatableItem : ModelNode, DevExpress.ExpressApp.SystemModule.IModelCreatableItem {
        
        private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
        
        /// <summary>
        /// Only forwards to ModelNode. No values are stored when the node is built.
        /// </summary>
        public ModelCreatableItem(ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Factory with the shared signature. It returns ModelNode so callers need no knowledge of
        /// this class.
        /// </summary>
        public static ModelNode ModelCreatableItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelCreatableItem(nodeInfo, nodeId);
        }
        
        [Category("Data")]
        public IModelClass ModelClass {
            get {
                // Reading uses the plain "ModelClass" slot, but writing does not go through
                // SetValue, so reads and writes take different paths.
                return this.GetValue<IModelClass>("ModelClass");
            }
            set {
                // Assignment is routed to ModelCreatableItemLogic.Set_ModelClass with this node.
                // Whatever that method stores or adjusts decides what later reads of ModelClass
                // and ClassName return.
                ModelCreatableItemLogic.Set_ModelClass(this, value);
            }
        }
        
        /// <summary>
        /// Stored separately from ModelClass under its own "ClassName" key. The two properties are
        /// only linked if the logic class links them.
        /// </summary>
        public string ClassName {
            get {
                return this.GetValue<string>("ClassName");
            }
            set {
                this.SetValue<string>("ClassName", value);
            }
        }
        
        [Localizable(true)]
        public string Caption {
            get {
                // Explicitly set captions win. The fallback comes from ModelCreatableItemLogic
                // rather than the navigation-item logic.
                return this.GetValue<string>("Caption");
            }
            set {
                this.SetValue<string>("Caption", value);
            }
        }
        
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Category("Appearance")]
        public string ImageName {
            get {
                return this.GetValue<string>("ImageName");
            }
            set {
                this.SetValue<string>("ImageName", value);
            }
        }
        
        public string Shortcut {
            get {
                return this.GetValue<string>("Shortcut");
            }
            set {
                this.SetValue<string>("Shortcut", value);
            }
        }
        
        [Localizable(true)]
        [DefaultValue("")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ToolTip {
            get {
                return this.GetValue<string>("ToolTip");
            }
            set {
                this.SetValue<string>("ToolTip", value);
            }
        }
        
        /// <summary>
        /// Derives the class through ModelCreatableItemLogic.Get_ModelClass. The IModelClass result
        /// is boxed by the static twin below.
        /// </summary>
        public IModelClass GetModelClassCalculator() {
            return ModelCreatableItemLogic.Get_ModelClass(this);
        }
        
        /// <summary>
        /// Casts without a type check, so only ModelCreatableItem nodes are accepted.
        /// </summary>
        public static object GetStaticModelClassCalculator(ModelNode node) {
            return ((ModelCreatableItem)(node)).GetModelClassCalculator();
        }
        
        /// <summary>
        /// The caption fallback is computed by ModelCreatableItemLogic, so it may come from the
        /// target class rather than from navigation data.
        /// </summary>
        public string GetCaptionCalculator() {
            return ModelCreatableItemLogic.Get_Caption(this);
        }
        
        public static object GetStaticCaptionCalculator(ModelNode node) {
            return ((ModelCreatableItem)(node)).GetCaptionCalculator();
        }
        
        /// <summary>
        /// The image fallback also comes from ModelCreatableItemLogic.Get_ImageName.
        /// </summary>
        public string GetImageNameCalculator() {
            return ModelCreatableItemLogic.Get_ImageName(this);
        }
        
        public static object GetStaticImageNameCalculator(ModelNode node) {
            return ((ModelCreatableItem)(node)).GetImageNameCalculator();
        }
        
        /// <summary>
        /// Explicit Id maps both ways onto ModelNode.Id.
        /// </summary>
        string DevExpress.ExpressApp.Model.IModelBaseChoiceActionItem.Id {
            get {
                return base.Id;
            }
            set {
                base.Id = value;
            }
        }
    }
    
    /// <summary>
    /// Filter entry for a list view. It pairs a criteria string with caption, description and
    /// appearance settings. TargetType is read-only and derived through
    /// ModelListViewFilterItemLogic.
    /// </summary>
    public class ModelListViewFilterItem : ModelNode, DevExpress.ExpressApp.SystemModule.IModelListViewFilterItem {
        
        private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
        
        /// <summary>
        /// Passes node metadata and identifier to the base constructor unchanged.
        /// </summary>
        public ModelListViewFilterItem(ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Uniform ModelNode factory for this filter item.
        /// </summary>
        public static ModelNode ModelListViewFilterItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelListViewFilterItem(nodeInfo, nodeId);
        }
        
        /// <summary>
        /// Getter only. The value comes from the "TargetType" slot, with GetTargetTypeCalculator as
        /// the computed source, so callers cannot assign it here.
        /// </summary>
        public Type TargetType {
            get {
                return this.GetValue<Type>("TargetType");
            }
        }
        
        [Category("Behavior")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string Criteria {
            get {
                // Kept as a plain string and never parsed here. An invalid expression only fails
                // wherever the criteria is later evaluated.
                return this.GetValue<string>("Criteria");
            }
            set {
                this.SetValue<string>("Criteria", value);
            }
        }
        
        [Localizable(true)]
        public string Description {
            get {
                // Localizable text stored under "Description", separate from Caption and ToolTip.
                return this.GetValue<string>("Description");
            }
            set {
                this.SetValue<string>("Description", value);
            }
        }
        
        [Localizable(true)]
        public string Caption {
            get {
                return this.GetValue<string>("Caption");
            }
            set {
                this.SetValue<string>("Caption", value);
            }
        }
        
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Category("Appearance")]
        public string ImageName {
            get {
                return this.GetValue<string>("ImageName");
            }
            set {
                this.SetValue<string>("ImageName", value);
            }
        }
        
        public string Shortcut {
            get {
                return this.GetValue<string>("Shortcut");
            }
            set {
                this.SetValue<string>("Shortcut", value);
            }
        }
        
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Localizable(true)]
        [DefaultValue("")]
        public string ToolTip {
            get {
                return this.GetValue<string>("ToolTip");
            }
            set {
                this.SetValue<string>("ToolTip", value);
            }
        }
        
        /// <summary>
        /// Delegates to ModelListViewFilterItemLogic.Get_TargetType with this node. The Type result
        /// is boxed by the static version.
        /// </summary>
        public Type GetTargetTypeCalculator() {
            return ModelListViewFilterItemLogic.Get_TargetType(this);
        }
        
        /// <summary>
        /// The unchecked cast limits this to ModelListViewFilterItem nodes.
        /// </summary>
        public static object GetStaticTargetTypeCalculator(ModelNode node) {
            return ((ModelListViewFilterItem)(node)).GetTargetTypeCalculator();
        }
        
        /// <summary>
        /// Filter items reuse the navigation-item caption logic rather than a filter-specific one.
        /// </summary>
        public string GetCaptionCalculator() {
            return ModelNavigationItemDomainLogic.Get_Caption(this);
        }
        
        public static object GetStaticCaptionCalculator(ModelNode node) {
            return ((ModelListViewFilterItem)(node)).GetCaptionCalculator();
        }
        
        /// <summary>
        /// The image fallback likewise comes from ModelNavigationItemDomainLogic.
        /// </summary>
        public string GetImageNameCalculator() {
            return ModelNavigationItemDomainLogic.Get_ImageName(this);
        }
        
        public static object GetStaticImageNameCalculator(ModelNode node) {
            return ((ModelListViewFilterItem)(node)).GetImageNameCalculator();
        }
        
        /// <summary>
        /// Explicit Id shares ModelNode.Id, so the filter's identity matches its node id.
        /// </summary>
        string DevExpress.ExpressApp.Model.IModelBaseChoiceActionItem.Id {
            get {
                return base.Id;
            }
            set {
                base.Id = value;
            }
        }
    }
    
    /// <summary>
    /// Navigation entry that points to a view, and optionally to one object via ObjectKey. It can
    /// nest child items, and its visibility, quick-access flag and tooltip styling are stored per
    /// node.
    /// </summary>
    public class ModelNavigationItem : ModelNode, DevExpress.ExpressApp.SystemModule.IModelNavigationItem {
        
        private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
        
        /// <summary>
        /// Only forwards to ModelNode. Child items are reached later through the Items indexer
        /// lookup.
        /// </summary>
        public ModelNavigationItem(ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Uniform ModelNode factory for navigation entries.
        /// </summary>
        public static ModelNode ModelNavigationItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelNavigationItem(nodeInfo, nodeId);
        }
        
        /// <summary>
        /// Looked up by the name "Items" on every read. A wrong child type makes the explicit cast
        /// throw InvalidCastException.
        /// </summary>
        public DevExpress.ExpressApp.SystemModule.IModelNavigationItems Items {
            get {
                return ((DevExpress.ExpressApp.SystemModule.IModelNavigationItems)(this["Items"]));
            }
        }
        
        [Category("Data")]
        public string ObjectKey {
            get {
                // The key is kept as a string with no parsing here. Matching it to an object is up
                // to the code that opens the View.
                return this.GetValue<string>("ObjectKey");
            }
            set {
                this.SetValue<string>("ObjectKey", value);
            }
        }
        
        [Category("Appearance")]
        public IModelView View {
            get {
                // Holds a reference to a view model node, not a copy of its settings.
                return this.GetValue<IModelView>("View");
            }
            set {
                this.SetValue<IModelView>("View", value);
            }
        }
        
        [Category("Behavior")]
        public bool QuickAccessItem {
            get {
                // A bool value type, so an unset slot reads as whatever GetValue yields for the
                // property, not null.
                return this.GetValue<bool>("QuickAccessItem");
            }
            set {
                this.SetValue<bool>("QuickAccessItem", value);
            }
        }
        
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool Visible {
            get {
                return this.GetValue<bool>("Visible");
            }
            set {
                this.SetValue<bool>("Visible", value);
            }
        }
        
        [Localizable(true)]
        public string Caption {
            get {
                return this.GetValue<string>("Caption");
            }
            set {
                this.SetValue<string>("Caption", value);
            }
        }
        
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Category("Appearance")]
        public string ImageName {
            get {
                return this.GetValue<string>("ImageName");
            }
            set {
                this.SetValue<string>("ImageName", value);
            }
        }
        
        public string Shortcut {
            get {
                return this.GetValue<string>("Shortcut");
            }
            set {
                this.SetValue<string>("Shortcut", value);
            }
        }
        
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Localizable(true)]
        [DefaultValue("")]
        public string ToolTip {
            get {
                return this.GetValue<string>("ToolTip");
            }
            set {
                this.SetValue<string>("ToolTip", value);
            }
        }
        
        /// <summary>
        /// When not set on this node, it is derived by GetChildItemsDisplayStyleCalculator.
        /// </summary>
        [Category("Behavior")]
        public ItemsDisplayStyle ChildItemsDisplayStyle {
            get {
                return this.GetValue<ItemsDisplayStyle>("ChildItemsDisplayStyle");
            }
            set {
                this.SetValue<ItemsDisplayStyle>("ChildItemsDisplayStyle", value);
            }
        }
        
        [DefaultValue("")]
        [Localizable(true)]
        public string ToolTipTitle {
            get {
                return this.GetValue<string>("ToolTipTitle");
            }
            set {
                this.SetValue<string>("ToolTipTitle", value);
            }
        }
        
        /// <summary>
        /// The attribute marks None as the unchanged value for property tools. Storage still goes
        /// through the "ToolTipIconType" slot.
        /// </summary>
        [DefaultValue(DevExpress.Utils.ToolTipIconType.None)]
        [Category("Behavior")]
        public ToolTipIconType ToolTipIconType {
            get {
                return this.GetValue<ToolTipIconType>("ToolTipIconType");
            }
            set {
                this.SetValue<ToolTipIconType>("ToolTipIconType", value);
            }
        }
        
        public string GetCaptionCalculator() {
            return ModelNavigationItemDomainLogic.Get_Caption(this);
        }
        
        public static object GetStaticCaptionCalculator(ModelNode node) {
            return ((ModelNavigationItem)(node)).GetCaptionCalculator();
        }
        
        public string GetImageNameCalculator() {
            return ModelNavigationItemDomainLogic.Get_ImageName(this);
        }
        
        public static object GetStaticImageNameCalculator(ModelNode node) {
            return ((ModelNavigationItem)(node)).GetImageNameCalculator();
        }
        
        /// <summary>
        /// Uses ModelChoiceActionItemChildItemsDisplayStyleDomainLogic, the only calculator here
        /// that comes from that class.
        /// </summary>
        public ItemsDisplayStyle GetChildItemsDisplayStyleCalculator() {
            return ModelChoiceActionItemChildItemsDisplayStyleDomainLogic.Get_ChildItemsDisplayStyle(this);
        }
        
        /// <summary>
        /// Casts without checking and boxes the enum result, so only ModelNavigationItem nodes are
        /// valid.
        /// </summary>
        public static object GetStaticChildItemsDisplayStyleCalculator(ModelNode node) {
            return ((ModelNavigationItem)(node)).GetChildItemsDisplayStyleCalculator();
        }
        
        /// <summary>
        /// Explicit Id maps both ways onto ModelNode.Id, so the interface sees the node identifier.
        /// </summary>
        string DevExpress.ExpressApp.Model.IModelBaseChoiceActionItem.Id {
            get {
                return base.Id;
            }
            set {
                base.Id = value;
            }
        }
    }
    
    /// <summary>
    /// List node that holds IModelNavigationItem children. All list behavior comes from
    /// ModelNodeList, and it is the type the Items indexer on ModelNavigationItem casts to.
    /// </summary>
    public class ModelNavigationItems : ModelNodeList<DevExpress.ExpressApp.SystemModule.IModelNavigationItem>, DevExpress.ExpressApp.SystemModule.IModelNavigationItems {
        
        /// <summary>
        /// Passes metadata and identifier to ModelNodeList. The list starts with whatever children
        /// the base provides.
        /// </summary>
        public ModelNavigationItems(ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Factory with the same shape as the item factories, so lists and items are created the
        /// same way.
        /// </summary>
        public static ModelNode ModelNavigationItems_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelNavigationItems(nodeInfo, nodeId);
        }
    }
}
