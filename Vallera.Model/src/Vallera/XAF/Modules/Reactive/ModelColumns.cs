/*
 * Concrete model node for a list of column nodes that holds IModelColumn children, delegates the
 * choice of visible columns to the framework's domain logic, and is built by a static factory.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;

namespace Vallera.XAF.Modules.Reactive {
    public class ModelColumns : ModelNodeList<IModelColumn>, IModelColumns {
        public ModelColumns(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        /// <summary>
        /// Passes this list to the shared logic, so the result follows its visibility rules.
        /// </summary>
        public IList<IModelColumn> GetVisibleColumns() {
            return ModelColumnsDomainLogic.GetVisibleColumns(this);
        }
        public static ModelNode ModelColumns_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelColumns(nodeInfo, nodeId);
        }
    }
}
