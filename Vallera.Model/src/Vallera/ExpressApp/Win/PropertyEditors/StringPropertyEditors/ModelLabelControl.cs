/*
 * Defines an XAF model node for a label control with one Activation switch, NodeEnabled. The
 * switch is kept in the node's value store under that name, and a static factory wraps the
 * constructor.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Win.PropertyEditors.StringPropertyEditors{
    public class ModelLabelControl:ModelNode,IModelLabelControl{
        [Category("Activation"),DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }

        public ModelLabelControl(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelLabelControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelLabelControl(nodeInfo,nodeId);
        }
    }
}
