/*
 * List node holding IModelChoiceActionItem children, reached through
 * ModelAction.ChoiceActionItems. It adds only a factory and a constructor, so all list behaviour
 * comes from ModelNodeList.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.ModelEditor.BO {
	public class ModelChoiceActionItems:ModelNodeList<IModelChoiceActionItem>,IModelChoiceActionItems {
		public new static ModelNode ModelChoiceActionItems_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelChoiceActionItems(nodeInfo, nodeId);
		}
		public ModelChoiceActionItems (ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
	}
}
