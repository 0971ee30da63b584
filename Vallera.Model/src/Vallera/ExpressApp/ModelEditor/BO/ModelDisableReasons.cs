/*
 * List node of IModelReason entries, returned by ModelAction.DisableReasons. It adds only a
 * factory and a constructor to ModelNodeList.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.ModelEditor.BO {
	public class ModelDisableReasons:ModelNodeList<IModelReason>,IModelDisableReasons {
		public new static ModelNode ModelDisableReasons_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelDisableReasons(nodeInfo, nodeId);
		}
		public ModelDisableReasons (ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
	}
}
