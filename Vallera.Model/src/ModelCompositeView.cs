/*
 * Gives a composite view node typed access to its Items and Layout children, and supplies factory
 * methods that build ModelCompositeView and ModelViewItems nodes from a node info and id. Each
 * factory only forwards to the matching constructor, which passes both arguments unchanged to the
 * base node.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

public class ModelCompositeView : DevExpress.ExpressApp.Model.Core.ModelNode, DevExpress.ExpressApp.Model.IModelCompositeView {
	public static DevExpress.ExpressApp.Model.Core.ModelNode ModelCompositeView_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
		return new ModelCompositeView(nodeInfo, nodeId);
	}
	public ModelCompositeView(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId)
		: base(nodeInfo, nodeId) {
	}
	/// <summary>
	/// Looks up the child under the key Items and casts it; if the indexer returns null the result
	/// is null, and a child of another type makes the cast throw InvalidCastException.
	/// </summary>
	public DevExpress.ExpressApp.Model.IModelViewItems Items {
		get { return (DevExpress.ExpressApp.Model.IModelViewItems)this["Items"]; }
	}
	public DevExpress.ExpressApp.Model.IModelViewLayout Layout {
		get { return (DevExpress.ExpressApp.Model.IModelViewLayout)this["Layout"]; }
	}
}
public class ModelViewItems : DevExpress.ExpressApp.Model.Core.ModelNodeList<DevExpress.ExpressApp.Model.IModelViewItem>, DevExpress.ExpressApp.Model.IModelViewItems {
	public static DevExpress.ExpressApp.Model.Core.ModelNode ModelViewItems_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
		return new ModelViewItems(nodeInfo, nodeId);
	}
	public ModelViewItems(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId)
		: base(nodeInfo, nodeId) {
	}
}
