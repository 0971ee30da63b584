/*
 * Model node for a rich edit control's settings: it adds no members of its own, and its static
 * factory builds the node from node info and an id.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Win.PropertyEditors.RichEdit {
    public class ModelRichEditControl : ModelNode, IModelRichEditControl {
        public ModelRichEditControl(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
        public static ModelNode ModelRichEditControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelRichEditControl(nodeInfo, nodeId);
        }
    }
}
