/*
 * Model node describing how a list view is split with its detail view: which view comes first, the
 * split direction and the splitter position. Each value is kept in the node under a string key
 * equal to the property name, and a static factory creates the node.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.XAF.Modules.Reactive {
    public class ModelListViewSplitLayout : ModelNode, IModelListViewSplitLayout {
        public ModelListViewSplitLayout(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId) {
        }

        /// <summary>
        /// DefaultValue attributes only tell designers and serializers what the default is; they do
        /// not assign it, so the stored value still comes from the model.
        /// </summary>
        [DefaultValue(ViewsOrder.ListViewAndDetailView)]
        [Category("Behavior")]
        public ViewsOrder ViewsOrder{
            get { return GetValue<ViewsOrder>("ViewsOrder"); }
            set { SetValue("ViewsOrder", value); }
        }

        [DefaultValue(FlowDirection.Horizontal)]
        [Category("Behavior")]
        public FlowDirection Direction {
            get { return GetValue<FlowDirection>("Direction"); }
            set { SetValue("Direction", value); }
        }

        [Category("Layout")]
        [DefaultValue(150)]
        public int SplitterPosition{
            // An integer with 150 declared as default; no range is checked here.
            get {return GetValue<int>("SplitterPosition");}
            set {SetValue("SplitterPosition", value);}
        }

        public static ModelNode ModelListViewSplitLayout_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelListViewSplitLayout(nodeInfo, nodeId);
        }
    }
    
}
