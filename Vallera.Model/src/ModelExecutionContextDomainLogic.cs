/*
 * Model node for one execution context entry. Name is read and stored by property name through
 * ModelNode's GetValue and SetValue. ExecutionContexts has no setter, so its list is only ever
 * obtained through GetValue. The static factory builds the node from node info and an id.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.Logic;
using Vallera.Persistent.Base.Logic.Model;

public partial class ModelExecutionContext : ModelNode, IModelExecutionContext {
    public string Name {
        get { return GetValue<string>("Name"); }
        set { SetValue<string>("Name", value); }
    }

    public IEnumerable<string> ExecutionContexts {
        get { return GetValue<IEnumerable<string>>("ExecutionContexts"); }
    }

    public ModelExecutionContext(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelExecutionContext_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelExecutionContext(nodeInfo, nodeId);
    }
}
