/*
 * Defines application-model node types: a list node holding column summary items, and an item node
 * that keeps its SummaryType in the node's value storage. Each type has a static factory building
 * an instance from node info and an id.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace TestWin.ModelAssembly1{
    public class ModelColumnSummary : ModelNodeList<IModelColumnSummaryItem>, IModelColumnSummary {
        public ModelColumnSummary(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId) {
        }
        public static ModelNode ModelColumnSummary_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelColumnSummary(nodeInfo, nodeId);
        }
    }

    public class ModelColumnSummaryItem : ModelNode, IModelColumnSummaryItem {
        
        public SummaryType SummaryType
        {
            // Getter and setter share the key "SummaryType", so both reach the same stored value.
            get { return GetValue<SummaryType>("SummaryType"); }
            set { SetValue("SummaryType", value); }
        }

        public ModelColumnSummaryItem(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId) {
        }
        /// <summary>
        /// Returns the new item typed as its ModelNode base.
        /// </summary>
        public static ModelNode ModelColumnSummaryItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelColumnSummaryItem(nodeInfo, nodeId);
        }
    }

}
