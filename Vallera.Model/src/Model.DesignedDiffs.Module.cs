/*
 * Defines three application-model list nodes. Each is a ModelNodeList of one item interface and
 * implements the matching list interface. Each has a constructor that passes the node info and id
 * to the base list, and a static factory that returns a new instance typed as ModelNode.
 */
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model;
using Vallera.Persistent.Base.General.Model.Options;

public class ModelGridViewModelAdapters : ModelNodeList<IModelGridViewModelAdapter>, IModelGridViewModelAdapters {
    public ModelGridViewModelAdapters(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// The factory returns the base ModelNode type, so all three factories share one signature.
    /// </summary>
    public static ModelNode ModelGridViewModelAdapters_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelGridViewModelAdapters(nodeInfo, nodeId);
    }
}
/// <summary>
/// Same pattern as the grid adapter list, holding banded-view adapter items instead.
/// </summary>
public class ModelAdvBandedViewModelAdapters : ModelNodeList<IModelAdvBandedViewModelAdapter>, IModelAdvBandedViewModelAdapters {
    public ModelAdvBandedViewModelAdapters(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelAdvBandedViewModelAdapters_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelAdvBandedViewModelAdapters(nodeInfo, nodeId);
    }
}
/// <summary>
/// Holds conditional appearance rule items, whose interface comes from the ConditionalAppearance
/// namespace.
/// </summary>
public class ModelAppearanceRules : ModelNodeList<IModelAppearanceRule>, IModelAppearanceRules {
    public ModelAppearanceRules(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelAppearanceRules_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelAppearanceRules(nodeInfo, nodeId);
    }
}
