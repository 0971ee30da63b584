/*
 * Concrete nodes for template customization: a list of toolbar customizations, a navigation bar
 * node holding a width and the maximum number of visible navigation pane groups, and a list of
 * form states. Each node keeps its scalar data in its key-value store through GetValue and
 * SetValue. Each also has a static factory that takes ModelNodeInfo and an id and returns the new
 * node typed as ModelNode.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.SystemModule;

namespace Vallera.ExpressApp.Modules.Dashboard.Model{
    public class ModelTemplateBarState : ModelNodeList<IModelTemplateXtraBarsCustomization>, IModelTemplateBarState{
        public ModelTemplateBarState(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelTemplateBarState_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelTemplateBarState(nodeInfo,nodeId);
        }

        /// <summary>
        /// Explicit implementation that forwards to the node's own Id, so reading or writing the id
        /// through the customization interface touches the same value as the node itself.
        /// </summary>
        string IModelTemplateCustomization.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
    }

    public class ModelTemplateNavBarCustomization : ModelNode, IModelTemplateNavBarCustomization{
        public int Width{
            get { return GetValue<int>("Width"); }
            set { SetValue("Width", value); }
        }

        /// <summary>
        /// The attribute is metadata only; the getter still returns whatever the value store holds,
        /// and -1 is simply the value declared as the default.
        /// </summary>
        [DefaultValue(-1)]
        public int NavigationPaneMaxVisibleGroups{
            get { return GetValue<int>("NavigationPaneMaxVisibleGroups"); }
            set { SetValue("NavigationPaneMaxVisibleGroups", value); }
        }

        public ModelTemplateNavBarCustomization(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelTemplateNavBarCustomization_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelTemplateNavBarCustomization(nodeInfo, nodeId);
        }

        string IModelTemplateCustomization.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
    }

    public class ModelTemplateFormStates : ModelNodeList<IModelFormState>, IModelTemplateFormStates{
        public ModelTemplateFormStates(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}

        public static ModelNode ModelTemplateFormStates_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelTemplateFormStates(nodeInfo,nodeId);
        }

    }

}
