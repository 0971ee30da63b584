/*
 * Node classes for the additional view controls rule list and for the logic node above it. Each
 * class is split into an empty partial part and a part with members. Every part names the same
 * base class, which C# requires whenever more than one part states a base. Each class has a
 * constructor that passes node info and id to its base, plus a static factory that returns a new
 * node.
 */
using Vallera.ExpressApp.AdditionalViewControlsProvider.Model;

public partial class ModelAdditionalViewControlsLogicRules : DevExpress.ExpressApp.Model.Core.ModelNodeList<IModelAdditionalViewControlsRule>, IModelAdditionalViewControlsLogicRules
{
}
public partial class ModelAdditionalViewControlsLogicRules : DevExpress.ExpressApp.Model.Core.ModelNodeList<IModelAdditionalViewControlsRule>, IModelAdditionalViewControlsLogicRules
{
        public ModelAdditionalViewControlsLogicRules(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Takes the same node info and id as the constructor and returns the new rule list typed
        /// as a plain ModelNode.
        /// </summary>
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelAdditionalViewControlsLogicRules_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelAdditionalViewControlsLogicRules(nodeInfo, nodeId);
        }
}
public partial class ModelLogicAdditionalViewControls : DevExpress.ExpressApp.Model.Core.ModelNode, IModelLogicAdditionalViewControls
{
}
public partial class ModelLogicAdditionalViewControls : DevExpress.ExpressApp.Model.Core.ModelNode, IModelLogicAdditionalViewControls
{
        public ModelLogicAdditionalViewControls(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Builds the logic node that owns Rules and the three context groups, returned typed as
        /// ModelNode.
        /// </summary>
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelLogicAdditionalViewControls_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelLogicAdditionalViewControls(nodeInfo, nodeId);
        }
}
