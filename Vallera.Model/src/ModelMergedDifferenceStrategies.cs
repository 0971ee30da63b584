/*
 * A model list whose items are merged-difference strategy nodes. It adds no members beyond its
 * base list.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.General;

public class ModelMergedDifferenceStrategies : ModelNodeList<IModelMergedDifferenceStrategy>, IModelMergedDifferenceStrategies, IModelList<IModelMergedDifferenceStrategy>, IModelNode {
    public ModelMergedDifferenceStrategies(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Static factory that only builds the list from node info and an identifier.
    /// </summary>
    public static ModelNode ModelMergedDifferenceStrategies_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMergedDifferenceStrategies(nodeInfo, nodeId);
    }
}
