/*
 * Model node that carries a single switch, NodeEnabled, kept in the node's own value store under
 * that same name. A static factory builds the node from its node info and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.ModelAdapter {
    public class ModelNodeEnabled : ModelNode, IModelNodeEnabled {
        public ModelNodeEnabled(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
        /// <summary>
        /// Category puts the switch under Activation in a property grid, and DefaultValue(true)
        /// marks true as its default for component-model tools; the attribute itself writes nothing
        /// into the store.
        /// </summary>
        [Category("Activation")][DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }
        public static ModelNode ModelNodeEnabled_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelNodeEnabled(nodeInfo, nodeId);
        }
    }
}
