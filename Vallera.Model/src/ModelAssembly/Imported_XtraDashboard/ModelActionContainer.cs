/*
 * Represents an action container as a list of action-link nodes. Its constructor calls
 * ModelActionContainerLogic.AfterConstruction only after the base list constructor has set the
 * node info and id.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;

namespace ModelAssembly.Imported_XtraDashboard {
    public class ModelActionContainer : ModelNodeList<IModelActionLink>, IModelActionContainer {
    
        public ModelActionContainer(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
            ModelActionContainerLogic.AfterConstruction(this);
        }
        public static ModelNode ModelActionContainer_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelActionContainer(nodeInfo, nodeId);
        }

        #region Implementation of IModelActionContainer
        /// <summary>
        /// Forwards to base.Id, so the container's interface id is the node's own id.
        /// </summary>
        string IModelActionContainer.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
        #endregion
    }
}
