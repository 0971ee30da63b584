/*
 * A model node list of member nodes; its constructor hands each new list to
 * ModelBOModelClassMembersLogic.AfterConstruction, and its static factory builds instances from
 * node info and an id.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;

public class ModelBOModelClassMembers : ModelNodeList<IModelMember>, IModelBOModelClassMembers {
    public ModelBOModelClassMembers(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        ModelBOModelClassMembersLogic.AfterConstruction(this);
    }
    public static ModelNode ModelBOModelClassMembers_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelBOModelClassMembers(nodeInfo, nodeId);
    }
}
