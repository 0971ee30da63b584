/*
 * List node of IModelActionLink children, returned by the Actions property of the three controller
 * node classes. Apart from its factory and constructor, all behaviour comes from ModelNodeList.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;

namespace Vallera.ExpressApp.ModelEditor.BO {
	public class ModelControllerActions:ModelNodeList<IModelActionLink>,IModelControllerActions {
		public new static ModelNode ModelControllerActions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelControllerActions(nodeInfo, nodeId);
		}
		public ModelControllerActions (ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
	}
}
