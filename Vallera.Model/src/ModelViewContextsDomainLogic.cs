/*
 * Model nodes for a list of view contexts, which also acts as an IRule, and for the group that
 * holds such lists. In this file the list declares only its constructor, factory and rule id, with
 * no context setting of its own.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.Logic;
using Vallera.Persistent.Base.Logic.Model;

public partial class ModelViewContexts : ModelNodeList<IModelViewContext>, IModelViewContexts, IRule {
    public ModelViewContexts(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelViewContexts_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelViewContexts(nodeInfo, nodeId);
    }

    /// <summary>
    /// Explicit IRule.Id reads and writes the node's own Id, so the rule and the node always share
    /// one identifier.
    /// </summary>
    string IRule.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}

public partial class ModelViewContextsGroup : ModelNodeList<IModelViewContexts>, IModelViewContextsGroup {
    public ModelViewContextsGroup(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelViewContextsGroup_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelViewContextsGroup(nodeInfo, nodeId);
    }
}
