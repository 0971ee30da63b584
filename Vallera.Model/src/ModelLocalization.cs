/*
 * A list node of localization groups with no members of its own. The static factory only builds it
 * from node info and an identifier.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

public class ModelLocalization : ModelNodeList<IModelLocalizationGroup>, IModelLocalization, IModelList<IModelLocalizationGroup>, IModelNode {
    public ModelLocalization(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelLocalization_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelLocalization(nodeInfo, nodeId);
    }
}
