/*
 * Defines two XAF model nodes, one for a time edit repository item and one for a zoom track bar,
 * each holding a single NodeEnabled switch in the Activation category. Both read and write that
 * switch through the ModelNode value store under the key "NodeEnabled". Each also offers a static
 * CreateNode factory that hands the node info and id straight to its constructor.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems{
    public class ModelRepositoryItemTimeEdit:ModelNode,IModelRepositoryItemTimeEdit {
        [Category("Activation"),DefaultValue(true)]
        public bool NodeEnabled {
            // The key string must match the property name exactly; a misspelt key would read and
            // write a different attribute than the one the model editor shows.
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }

        public ModelRepositoryItemTimeEdit(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        /// <summary>
        /// The factory only calls the constructor, so any setup a node needs belongs in the
        /// constructor.
        /// </summary>
        public static ModelNode ModelRepositoryItemTimeEdit_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelRepositoryItemTimeEdit(nodeInfo,nodeId);
        }

    }
    public class ModelRepositoryItemZoomTrackBar:ModelNode,IModelRepositoryItemZoomTrackBar {
        [Category("Activation"),DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }

        public ModelRepositoryItemZoomTrackBar(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelRepositoryItemZoomTrackBar_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelRepositoryItemZoomTrackBar(nodeInfo,nodeId);
        }

    }
}
