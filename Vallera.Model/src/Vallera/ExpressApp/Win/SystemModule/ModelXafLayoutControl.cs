/*
 * Defines two XAF model nodes, for the layout control and the filter control, that each expose
 * only a NodeEnabled switch. The value lives in the ModelNode store under the key "NodeEnabled".
 * DefaultValue(true) tells the property grid that true is the value to show as default and to
 * reset to. Each class's static CreateNode method returns a new node built from the given node
 * info and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Win.SystemModule {
    public class ModelXafLayoutControl:ModelNode,IModelXafLayoutControl{
        [Category("Activation"),DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }

        public ModelXafLayoutControl(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelXafLayoutControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelXafLayoutControl(nodeInfo,nodeId);
        }

    }

    public class ModelFilterControl:ModelNode,IModelFilterControl {
        [Category("Activation"),DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }

        public ModelFilterControl(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelFilterControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelFilterControl(nodeInfo,nodeId);
        }
    }
}
