/*
 * Model nodes for a list of execution contexts and for the group that holds such lists.
 * ModelExecutionContexts is a node list of IModelExecutionContext children that also acts as an
 * IRule, and it stores its ExecutionContext setting by property name. The group is a list of these
 * rule nodes.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.Logic;
using Vallera.Persistent.Base.Logic.Model;

public partial class ModelExecutionContexts : ModelNodeList<IModelExecutionContext>, IModelExecutionContexts, IRule {
    public ExecutionContext ExecutionContext {
        get { return GetValue<ExecutionContext>("ExecutionContext"); }
        set { SetValue<ExecutionContext>("ExecutionContext", value); }
    }

    public ModelExecutionContexts(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelExecutionContexts_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelExecutionContexts(nodeInfo, nodeId);
    }

    /// <summary>
    /// This is an explicit implementation, so the Id is reachable only through an IRule reference.
    /// Reading or writing it goes straight to the node's own Id, so setting the rule id renames the
    /// node.
    /// </summary>
    string IRule.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}

public partial class ModelExecutionContextsGroup : ModelNodeList<IModelExecutionContexts>, IModelExecutionContextsGroup {
    public ModelExecutionContextsGroup(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelExecutionContextsGroup_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelExecutionContextsGroup(nodeInfo, nodeId);
    }
}
