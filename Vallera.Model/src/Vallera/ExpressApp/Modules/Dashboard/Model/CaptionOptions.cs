/*
 * Nodes for action design: a container node that exposes actions, controllers, disable reasons and
 * the action-to-container mapping as child nodes, plus the list nodes behind three of them. The
 * container holds no data of its own. Each property looks up a child by a fixed name through the
 * node indexer and casts it to the interface. The lists only add typed items to ModelNodeList.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;

namespace Vallera.ExpressApp.Modules.Dashboard.Model{
    /// <summary>
    /// One node implements both the action design interface and the container mapping interface, so
    /// either interface reaches the same child nodes.
    /// </summary>
    public class ModelActionDesign : ModelNode,IModelActionDesign,IModelActionDesignContainerMapping{
        public IModelActions Actions{
            // The explicit cast throws InvalidCastException if the child under that name is of
            // another type; a null child comes back as null.
            get { return ((IModelActions) (this["Actions"])); }
        }

        public IModelControllers Controllers{
            get { return ((IModelControllers)(this["Controllers"])); }
        }

        public IModelDisableReasons DisableReasons{
            get { return ((IModelDisableReasons) (this["DisableReasons"])); }
        }

        public IModelActionToContainerMapping ActionToContainerMapping{
            get { return ((IModelActionToContainerMapping) (this["ActionToContainerMapping"])); }
        }

        public ModelActionDesign(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelActionDesign_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelActionDesign(nodeInfo,nodeId);
        }
    }

    public class ModelActions : ModelNodeList<IModelAction>, IModelActions{
        public ModelActions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
            // Unlike the other lists here, this one passes itself to
            // ModelActionsLogic.AfterConstruction. The call runs after the base constructor, so
            // node info and id are already set when the logic sees the node.
            ModelActionsLogic.AfterConstruction(this);
        }

        public static ModelNode ModelActions_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelActions(nodeInfo, nodeId); 
        }
    }

    public class ModelControllers : ModelNodeList<IModelController>, IModelControllers
    {
        public ModelControllers(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelControllers_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelControllers(nodeInfo, nodeId);
        }
    }

    public class ModelActionToContainerMapping : ModelNodeList<IModelActionContainer>, IModelActionToContainerMapping{
        public ModelActionToContainerMapping(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelActionToContainerMapping_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelActionToContainerMapping(nodeInfo, nodeId);
        }
    }
}
