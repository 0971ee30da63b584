/*
 * Two model node classes, each with a static factory that only passes the node info and id to its
 * constructor; one is a list of repository item nodes, the other reads its dashboard viewer by
 * name through the base node's indexer.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Dashboard.PropertyEditors;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.ColumnView.RepositoryItems;

public class ModelRepositoryItems : ModelNodeList<IModelRepositoryItem>, IModelRepositoryItems, IModelNode{
    public ModelRepositoryItems(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
    public static ModelNode ModelRepositoryItems_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRepositoryItems(nodeInfo, nodeId);
    }
}

public class ModelDashboardViewEditor : ModelNode, IModelDashboardViewEditor, IModelNode {
    /// <summary>
    /// A null value stays null after the cast, but any other value that isn't an
    /// IModelDashboardViewer throws InvalidCastException.
    /// </summary>
    public IModelDashboardViewer DashboardViewer => ((IModelDashboardViewer)(this["DashboardViewer"]));
    public ModelDashboardViewEditor(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
    public static ModelNode ModelDashboardViewEditor_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelDashboardViewEditor(nodeInfo, nodeId);
    }
}
