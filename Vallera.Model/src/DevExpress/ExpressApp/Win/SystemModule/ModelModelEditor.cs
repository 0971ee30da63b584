/*
 * Settings nodes that record the model editor window's layout: a top node for window state,
 * maximized screen, position and size, with child nodes for the editor control, the search
 * control, the search controller and a most-recently-used list. Every scalar is a string in the
 * node's value store under a literal key, so parsing into numbers or flags is left to the code
 * that reads them. Child nodes are looked up by fixed name through the node indexer and cast to
 * their interfaces.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Win.SystemModule {

    public class ModelModelEditorSettings : ModelNode, IModelModelEditorSettings {
        
        public IModelEditorControlSettings ModelEditorControl {
            // The name passed to the indexer must match the child node's id exactly; a node of
            // another type under that name makes the cast throw InvalidCastException.
            get { return (IModelEditorControlSettings)this["ModelEditorControl"]; }
        }

        public IModelSearchControlSettings SearchControl {
            get { return (IModelSearchControlSettings)this["SearchControl"]; }
        }

        public IModelSearchControllerSettings SearchController {
            get { return (IModelSearchControllerSettings)this["SearchController"]; }
        }

        public IModelMRUEditSettings MRUEdit {
            get { return (IModelMRUEditSettings)this["MRUEdit"]; }
        }

        /// <summary>
        /// Kept as text rather than as a window state enum, so any string is accepted and no check
        /// is made here.
        /// </summary>
        public string State {
            get { return GetValue<string>("State"); }
            set { SetValue("State",value); }
        }
        public string MaximizedOnScreen {
            get { return GetValue<string>("MaximizedOnScreen"); }
            set { SetValue("MaximizedOnScreen", value); }
        }
        
        /// <summary>
        /// X, Y, Width and Height are strings as well, with no conversion or range check here; a
        /// width of 800 is stored and returned as the text "800".
        /// </summary>
        public string X{
            get { return GetValue<string>("X"); }
            set { SetValue("X",value); }
        }
        public string Y{
            get { return GetValue<string>("Y"); }
            set { SetValue("Y",value); }
        }
        public string Width{
            get { return GetValue<string>("Width"); }
            set { SetValue("Width",value); }
        }
        public string Height{
            get { return GetValue<string>("Height"); }
            set { SetValue("Height",value); }
        }

        public ModelModelEditorSettings(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelModelEditorSettings_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelModelEditorSettings(nodeInfo, nodeId);
        }

    }

    public class ModelEditorControlSettings : ModelNode, IModelEditorControlSettings{
        public string SplitterPosition{
            get{ return GetValue<string>("SplitterPosition"); }
            set{ SetValue("SplitterPosition",value); }
        }
        /// <summary>
        /// The key literal is spelled exactly like the property, and values saved earlier are only
        /// found again while both stay the same.
        /// </summary>
        public string PropetrySplitterPosition{
            get { return GetValue<string>("PropetrySplitterPosition"); }
            set { SetValue("PropetrySplitterPosition",value); }
        }
        public string SearchControllVisible{
            get { return GetValue<string>("SearchControllVisible"); }
            set { SetValue("SearchControllVisible",value); }
        }

        public string FocusedObject{
            get { return GetValue<string>("FocusedObject"); }
            set { SetValue("FocusedObject",value); }
        }

        public string CurrentAspect{
            get { return GetValue<string>("CurrentAspect"); }
            set { SetValue("CurrentAspect",value); }
        }
        
        /// <summary>
        /// The group settings are held in one string; how its parts are encoded is up to the code
        /// that writes it.
        /// </summary>
        public string GroupSettings{
            get { return GetValue<string>("GroupSettings"); }
            set { SetValue("GroupSettings",value); }
        }
        public ModelEditorControlSettings(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelEditorControlSettings_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelEditorControlSettings(nodeInfo,nodeId);
        }
    }

    public class ModelSearchControlSettings : ModelNode, IModelSearchControlSettings{
        public string SearchSplitterPosition{
            get{ return GetValue<string>("SearchSplitterPosition"); }
            set{ SetValue("SearchSplitterPosition",value); }
        }
        public string SchemaVisible{
            get{ return GetValue<string>("SchemaVisible"); }
            set{ SetValue("SchemaVisible",value); }
        }
        public ModelSearchControlSettings(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){ }

        public static ModelNode ModelSearchControlSettings_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelSearchControlSettings(nodeInfo,nodeId);
        }
    }

    public class ModelSearchControllerSettings : ModelNode, IModelSearchControllerSettings
    {
        /// <summary>
        /// All selected nodes share this single string; no separator or format is imposed here.
        /// </summary>
        public string SelectedNodes{
            get{ return GetValue<string>("SelectedNodes"); }
            set{ SetValue("SelectedNodes",value); }
        }

        public ModelSearchControllerSettings(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){ }

        public static ModelNode ModelSearchControllerSettings_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelSearchControllerSettings(nodeInfo,nodeId);
        }
    }

    public class ModelMRUEditSettings : ModelNode, IModelMRUEditSettings {
        /// <summary>
        /// The whole MRU list is held in one string, so adding an item means writing the full value
        /// again through SetValue.
        /// </summary>
        public string Items{
            get{ return GetValue<string>("Items"); }
            set{ SetValue("Items",value); }
        }
        public ModelMRUEditSettings(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){ }

        public static ModelNode ModelMRUEditSettings_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelMRUEditSettings(nodeInfo,nodeId);
        }

    }
}
