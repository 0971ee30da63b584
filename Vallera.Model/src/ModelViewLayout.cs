/*
 * Holds the list of layout elements for a view; the static factory and the constructor only pass
 * the node info and id on to the base list.
 */
using DevExpress.ExpressApp.Model.Core;

public class ModelViewLayout : DevExpress.ExpressApp.Model.Core.ModelNodeList<DevExpress.ExpressApp.Model.IModelViewLayoutElement>, DevExpress.ExpressApp.Model.IModelViewLayout {
	public static DevExpress.ExpressApp.Model.Core.ModelNode ModelViewLayout_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
		return new ModelViewLayout(nodeInfo, nodeId);
	}
	public ModelViewLayout(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId)
		: base(nodeInfo, nodeId) {
	}
}
