/*
 * Model node list of sort-property entries; it adds nothing beyond a static factory that creates
 * it from node info and a node id.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.XAF.Modules.Reactive {
    public class ModelSorting : ModelNodeList<IModelSortProperty>, IModelSorting{
        public ModelSorting(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelSorting_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelSorting(nodeInfo, nodeId);
        }
    }
}
