/*
 * Model node for a split layout holding a flow direction and a splitter position, like the
 * list-view variant but without a views order. Values sit in the node under keys named after the
 * properties, and a static factory builds it.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.XAF.Modules.Reactive {
    public class ModelSplitLayout : ModelNode, IModelSplitLayout {
        public ModelSplitLayout(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId) {
        }

        [DefaultValue(FlowDirection.Horizontal)]
        [Category("Behavior")]
        public FlowDirection Direction {
            get { return GetValue<FlowDirection>("Direction"); }
            set { SetValue("Direction", value); }
        }

        [Category("Layout")]
        [DefaultValue(150)]
        public int SplitterPosition {
            // No bounds are enforced on the position here.
            get { return GetValue<int>("SplitterPosition"); }
            set { SetValue("SplitterPosition", value); }
        }

        public static ModelNode ModelSplitLayout_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelSplitLayout(nodeInfo, nodeId);
        }
    }
        
}
